/*
 * Keeps the equality, inequality and bool-conversion operators available on UnityEngine.Object
 * reachable, together with StaticFunctionInvoker instantiations shaped like those operators, under
 * method names for EventSystems and Timeline types. Each method evaluates one operator on null
 * UnityEngine.Object locals and discards the result. It then builds a StaticFunctionInvoker whose
 * type arguments list the operator's parameter types followed by its bool result, and calls Invoke
 * in two shapes. No method reads or writes shared state or calls another, so they can run in any
 * order or not at all. The Preserve attributes on the class and on each method ask Unity's managed
 * code stripping to keep them.
 */
using System;
using UnityEngine;
using System.Linq.Expressions;
using UnityEngine.UI;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Both operands are typed UnityEngine.Object, so C# overload resolution binds == to the
        /// operator available on UnityEngine.Object, whatever type the method name mentions; the
        /// method takes no input and returns nothing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            // The default of a reference type is null, so both operands are null and no live Unity
            // object is needed for this body to run.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The discard keeps the comparison as an evaluated expression even though nothing
            // reads it; Unity's Object equality treats two null references as equal, so this
            // evaluates to true.
            _ = a == b;
            // The generic arguments read as the two parameter types followed by the result type,
            // matching the == above: Object, Object, bool; the constructor is given null.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // First Invoke shape: a null leading argument, then both operands passed one by one in
            // the same order as in the comparison.
            invoker0.Invoke(null, a, b);
            // Second Invoke shape passes only the null leading argument, so this call form is
            // referenced too; any value either call returns is dropped.
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Same structure as the equality method with != in place of ==; the invoker's type
        /// arguments do not change because both operators take two Objects and return bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // With both operands null, Unity's != is the negation of ==, so this evaluates to
            // false.
            _ = a != b;
            // Each method numbers its invoker local one higher than the method before it; the
            // locals are method-scoped, so the numbers only keep names distinct across the class
            // and carry no shared state.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, a, b);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Covers the conversion from UnityEngine.Object to bool, again through the base type
        /// rather than BaseRaycaster itself.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default;
            // The cast calls Unity's implicit bool operator on the local; for a null reference it
            // yields false.
            _ = (bool)a;
            // A conversion has one parameter, so only one type argument precedes bool, unlike the
            // three-argument invokers used for == and !=.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the null leading argument and the single operand.
            invoker2.Invoke(null, a);
            // As in the comparison methods, the form with only the leading argument is referenced
            // as a second call shape.
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Keep the operand types and the invoker's leading type arguments in step: the invoker
        /// describes the signature of the operator evaluated just before it, and editing one side
        /// alone leaves them describing different signatures.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The _ = assignment is needed because a bare a == b is not a valid C# statement;
            // assigning to the discard makes it one without adding a variable.
            _ = a == b;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, a, b);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart for BaseRaycaster; it differs from the method above only in the
        /// operator and the invoker's number.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker4.Invoke(null, a, b);
            invoker4.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster gets all three methods, conversion, equality and inequality, as does
        /// each type after StandaloneInputModule in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Evaluating the conversion on null takes the path where Unity's bool operator reports
            // the object as absent.
            _ = (bool)a;
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker5.Invoke(null, a);
            invoker5.Invoke(null);
        }

        /// <summary>
        /// The body is identical to the other equality methods, so a change to the pattern has to
        /// be repeated in each of them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker6.Invoke(null, a, b);
            invoker6.Invoke(null);
        }

        /// <summary>
        /// Operands reach Invoke as a then b, the same order they appear in the != expression.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker7.Invoke(null, a, b);
            invoker7.Invoke(null);
        }

        /// <summary>
        /// Conversion entry for PhysicsRaycaster, built from the same base-typed local as the
        /// others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            // StaticFunctionInvoker<UnityEngine.Object, bool> is the only unary shape used in this
            // class; every other invoker takes two operands.
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker8.Invoke(null, a);
            invoker8.Invoke(null);
        }

        /// <summary>
        /// With a and b both null, a == b is true here, and invoker9 then receives that same null
        /// pair.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker9.Invoke(null, a, b);
            invoker9.Invoke(null);
        }

        /// <summary>
        /// The body names no PhysicsRaycaster member; the only types it touches are
        /// UnityEngine.Object, bool and StaticFunctionInvoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker10.Invoke(null, a, b);
            invoker10.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour is the last EventSystems name in the class; the Timeline entries that follow
        /// use the same three-method layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker11.Invoke(null, a);
            invoker11.Invoke(null);
        }

        /// <summary>
        /// The method is public, static and parameterless, so it can be called with no setup and
        /// always evaluates the same null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker12.Invoke(null, a, b);
            invoker12.Invoke(null);
        }

        /// <summary>
        /// var infers the invoker type from the new expression, so the generic arguments are
        /// written only once per method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker13.Invoke(null, a, b);
            invoker13.Invoke(null);
        }

        /// <summary>
        /// First Timeline entry; like the EventSystems ones it casts a base-typed local, so the
        /// bool operator reached is the one on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker14.Invoke(null, a);
            invoker14.Invoke(null);
        }

        /// <summary>
        /// invoker15 pairs with the a == b evaluation exactly as invoker0 does in the first method
        /// of the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker15.Invoke(null, a, b);
            invoker15.Invoke(null);
        }

        /// <summary>
        /// Both Invoke calls pass null first, so neither call supplies an instance to invoke on.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker16.Invoke(null, a, b);
            invoker16.Invoke(null);
        }

        /// <summary>
        /// A single local suffices here because the conversion reads only one operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker17.Invoke(null, a);
            invoker17.Invoke(null);
        }

        /// <summary>
        /// The operator and invoker signature match every other equality method; only the invoker's
        /// number differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker18.Invoke(null, a, b);
            invoker18.Invoke(null);
        }

        /// <summary>
        /// The != evaluation comes before the invoker is built, so the operator and the invoker
        /// type are both referenced within one body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker19.Invoke(null, a, b);
            invoker19.Invoke(null);
        }

        /// <summary>
        /// To add an entry for another type, copy a triple like this one, give each invoker the
        /// next unused number and keep the Preserve attribute on each method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker20.Invoke(null, a);
            invoker20.Invoke(null);
        }

        /// <summary>
        /// a and b are declared as separate locals so each operand slot of == and of Invoke is
        /// filled by its own variable.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker21.Invoke(null, a, b);
            invoker21.Invoke(null);
        }

        /// <summary>
        /// No branch depends on the != result, so the body runs the same steps whatever it
        /// evaluates to.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker22.Invoke(null, a, b);
            invoker22.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker23.Invoke(null, a);
            invoker23.Invoke(null);
        }

        /// <summary>
        /// Evaluation order is fixed: the operator first, then construction, then the two-operand
        /// Invoke, then the call with only the leading argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker24.Invoke(null, a, b);
            invoker24.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker25.Invoke(null, a, b);
            invoker25.Invoke(null);
        }

        /// <summary>
        /// Renaming this method would not change which operator is evaluated, since that follows
        /// from the UnityEngine.Object type of a.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker26.Invoke(null, a);
            invoker26.Invoke(null);
        }

        /// <summary>
        /// Because a and b are locals, nothing outside the method can observe or change them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker27.Invoke(null, a, b);
            invoker27.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker28.Invoke(null, a, b);
            invoker28.Invoke(null);
        }

        /// <summary>
        /// The discarded cast result is false for the null local, and nothing downstream reads it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker29.Invoke(null, a);
            invoker29.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker30.Invoke(null, a, b);
            invoker30.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker31.Invoke(null, a, b);
            invoker31.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker32.Invoke(null, a);
            invoker32.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker33.Invoke(null, a, b);
            invoker33.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker34.Invoke(null, a, b);
            invoker34.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker35.Invoke(null, a);
            invoker35.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker36.Invoke(null, a, b);
            invoker36.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker37.Invoke(null, a, b);
            invoker37.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker38.Invoke(null, a);
            invoker38.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker39.Invoke(null, a, b);
            invoker39.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker40.Invoke(null, a, b);
            invoker40.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker41.Invoke(null, a);
            invoker41.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker42.Invoke(null, a, b);
            invoker42.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker43.Invoke(null, a, b);
            invoker43.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker44.Invoke(null, a);
            invoker44.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker45.Invoke(null, a, b);
            invoker45.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker46.Invoke(null, a, b);
            invoker46.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker47.Invoke(null, a);
            invoker47.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker48.Invoke(null, a, b);
            invoker48.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker49.Invoke(null, a, b);
            invoker49.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker50.Invoke(null, a);
            invoker50.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker51.Invoke(null, a, b);
            invoker51.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker52.Invoke(null, a, b);
            invoker52.Invoke(null);
        }

        /// <summary>
        /// SignalReceiver is the last type named in the class, and its conversion entry follows the
        /// same unary pattern as the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker53.Invoke(null, a);
            invoker53.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker54.Invoke(null, a, b);
            invoker54.Invoke(null);
        }

        /// <summary>
        /// This inequality method ends the class; a new entry added after it should take invoker56
        /// as the next unused number.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker55.Invoke(null, a, b);
            invoker55.Invoke(null);
        }
    }
}
