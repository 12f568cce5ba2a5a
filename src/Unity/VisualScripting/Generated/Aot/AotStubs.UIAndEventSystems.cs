/*
 * Keeps UnityEngine.Object operator paths and StaticFunctionInvoker generic instantiations present
 * in Unity builds, so that reflection-based invocation has them available. Each public static
 * method is marked Preserve and evaluates one operator (equality, inequality or the bool
 * conversion) on default-valued UnityEngine.Object locals, discarding the result. It then builds a
 * StaticFunctionInvoker closed over that operator's parameter and return types and calls Invoke in
 * two shapes. The methods return nothing, read or write no fields and share no state, so no call
 * order is required; what matters is the types and members their bodies reference.
 */
using System;
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 219
#pragma warning disable 612
#pragma warning disable 1591
#pragma warning disable 1573

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Both operands are declared as UnityEngine.Object, so == binds to the operator declared
        /// on UnityEngine.Object itself; the UI type in the method name plays no part in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
            // default(UnityEngine.Object) is null because UnityEngine.Object is a class, so no
            // engine object is created to reference the operator.
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Assigning to the discard keeps the comparison a real expression that references
            // op_Equality; with both operands null, Unity's equality yields true, but the value is
            // never read.
            _ = left == right;

            // Closes StaticFunctionInvoker over (Object, Object) → bool, the equality operator's
            // signature; the cast gives the null a type so overload resolution picks the
            // constructor taking a MethodInfo.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            // Passes default in the target slot, which fits a static operator, then both operands
            // in the order they appear in the == expression.
            invoker.Invoke(default, left, right);
            // This target-only call references a second Invoke shape on the same closed generic
            // type, so both call paths appear in the body.
            invoker.Invoke(default);
        }

        /// <summary>
        /// Mirrors the equality method with !=, so op_Inequality on UnityEngine.Object is
        /// referenced together with the same two-parameter invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // With both operands null this evaluates to false; the discard exists only so the
            // operator is referenced.
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Covers UnityEngine.Object's bool conversion, which takes one operand, so the invoker
        /// here has one parameter type before bool instead of two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // The cast selects the user-defined bool conversion declared on UnityEngine.Object;
            // for the null operand it yields false.
            _ = (bool)operand;

            // Closed over (Object) → bool to match the conversion's single operand.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            // Target is default because the conversion is static; the operand follows as the only
            // argument.
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Same shape as the first equality method: two null Object locals, a discarded ==, and an
        /// invoker with two Object parameters returning bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Uses != on two null references typed as UnityEngine.Object; the invoker's generic
        /// arguments match the equality case because both operators have the signature (Object,
        /// Object) → bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Bool conversion; like every op_Implicit method in this class, it closes the invoker over
        /// one Object parameter rather than two.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The Preserve attribute keeps this method through Unity's managed code stripping, and
        /// with it the types and members its body references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Returns nothing and touches no fields; calling it only evaluates the operator and makes
        /// the two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// The operand is typed as UnityEngine.Object rather than the UI type, so the conversion
        /// referenced is the one declared on the base class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Two-operand equality; the operands reach Invoke in the same order as in the ==
        /// expression, left then right.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality counterpart; swapping == for != is the only change from the method above, so
        /// the closed invoker type is the same.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Bool conversion; the cast needs no engine instance, since the operand is null and only
        /// the conversion itself is referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// To cover another type in the same way, copy this shape and change only the name, since
        /// the operand and invoker types stay UnityEngine.Object and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality whose invoker shares its closed generic type with the equality method, since
        /// both operators take two Object operands and return bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion to bool; Invoke receives default as the target and the null operand as its
        /// only argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; the locals exist so the same values feed both the operator expression and the
        /// three-argument Invoke call.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the discard assignment is needed because a bare != expression is not a valid
        /// C# statement.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Evaluates to false for the two null operands; nothing reads it.
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion; the cast is written explicitly even though the operator is implicit, so the
        /// conversion is the whole expression.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality built from null Object references and two Invoke calls, with no shared state.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; Invoke(default) passes only the target, without the operands used by the
        /// call before it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Bool conversion in the same three steps: a null operand, a discarded cast, then a
        /// one-parameter invoker called in both shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; the null MethodInfo goes straight to the constructor, so no reflection lookup
        /// happens in this body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality with the same two null operands and two-parameter invoker as the methods
        /// around it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion; default as the first Invoke argument fills the target slot, as the
        /// conversion is static.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; like each method here it is public and static, so no AotStubs instance is
        /// needed to call it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the discarded result of != on two nulls is false and is never observed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion with one operand, so the invoker has one generic parameter before bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality for two null UnityEngine.Object references; neither Invoke call's return value
        /// is kept.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; operator first and invoker second carry no dependency, since only the null
        /// locals pass between them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion whose operand and invoker types match every other op_Implicit method in this
        /// class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; only the method name sets it apart from the other equality methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality on two null Object references, ending with the target-only Invoke call.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Bool conversion; for the null operand the cast yields false and the value is dropped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; with both operands null the comparison yields true, and the value is dropped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality using the shared (Object, Object) → bool invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion for a UIElements type; the body is the same as for the UI types, since the
        /// operand is UnityEngine.Object here too.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // Same discarded bool cast as the UI methods; the UIElements type adds nothing, as the
            // operand's static type decides which conversion is used.
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; the operator comes from UnityEngine.Object, not from the UIElements type in
        /// the name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality, built exactly like the UI inequality methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion with a one-parameter invoker and two Invoke shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality on two default Object locals, passed on to the three-argument Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the locals are null, so both the operator and the Invoke call receive null
        /// operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion for an EventSystems type; the operand stays UnityEngine.Object, so the
        /// referenced conversion is the same as above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // Yields false for the null operand, as for every type in this class, because the
            // conversion used is the UnityEngine.Object one.
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality with the two-parameter invoker; nothing in the body depends on the EventSystems
        /// type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the result of != and both Invoke results are discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion; the single operand goes to Invoke after the default target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality between two null references, which Unity's operator treats as equal.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality mirroring the equality method above with the same invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion; Invoke is first called with the operand, then with the target alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; both locals are default, so both Invoke calls see only null values.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the same two-argument invoker type serves both operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion with the one-parameter invoker shared by all op_Implicit methods here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // Cast to bool on a null reference; it references the conversion without needing a
            // live component.
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality; the (MethodInfo) cast on null selects the constructor overload, as in every
        /// method of this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; the body has no branches and no loops, just the operator and two calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Conversion; built like the other EventSystems conversion methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Equality over two null UnityEngine.Object locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left == right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Inequality; returns nothing and leaves no state behind.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = left != right;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, left, right);
            invoker.Invoke(default);
        }

        /// <summary>
        /// Bool conversion built like the others, with a null operand and a one-parameter invoker
        /// called in both Invoke shapes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object operand = default(UnityEngine.Object);
            // The explicit cast references UnityEngine.Object's bool conversion; the false result
            // for null is dropped.
            _ = (bool)operand;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(default, operand);
            invoker.Invoke(default);
        }
    }
}
