/*
 * Declares parameterless static methods marked with Unity's Preserve attribute. Each method names
 * a type and one of the operators UnityEngine.Object defines: the implicit bool conversion, == or
 * !=. Each method creates default UnityEngine.Object locals, evaluates that operator once and
 * discards the result. It then constructs a StaticFunctionInvoker closed over the operator's
 * parameter and bool return types, and calls Invoke on it twice: once with an argument list and
 * once with a lone null. The methods share no state, return nothing and need no call order, so
 * their effect lies in the operator uses and generic instantiations they reference.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's managed code stripping to keep this method even though nothing in
        /// this file calls it; without the attribute, stripping could drop the method along with
        /// the operator and generic references inside it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            // default(UnityEngine.Object) is null, so the conversion below goes through Unity's
            // null handling. The operand is typed as UnityEngine.Object, where the operator is
            // declared, rather than as the TMP_Dropdown type in the method name.
            UnityEngine.Object a0 = default(UnityEngine.Object);
            // A cast on its own is not a valid C# statement, so the discard assignment is what
            // lets the conversion appear here; for the null operand Unity's bool conversion yields
            // false.
            _ = (bool)a0;
            // The type arguments are one UnityEngine.Object parameter and a bool result, mirroring
            // the conversion's shape (Object in, bool out). The constructor receives null, and the
            // instance is used only for the two Invoke calls below.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke with a null first argument followed by the operand, the call shape that
            // passes an explicit argument list.
            invoker.Invoke(null, a0);
            // Invoke again with only the null first argument, so both call shapes are referenced
            // against the same closed invoker type.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality counterpart for the TMP_Dropdown name: two default operands, one comparison and
        /// a two-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            // Both operands are null and Unity's == treats two nulls as equal, so this evaluates
            // to true; the discard is needed for the same statement-syntax reason as the cast.
            _ = (a0 == a1);
            // Two UnityEngine.Object parameters plus a bool result, matching the binary operator's
            // signature; this closed type differs from the single-parameter one used for the
            // conversion.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passes null first, then both operands in order, matching the two type parameters
            // before the bool result.
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart; it shares the two-parameter invoker type with the equality stub
        /// above, so only the operator differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            // With both operands null, Unity's != returns the negation of == and gives false here.
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same conversion pattern under the TMP_FontAsset name; operand and invoker types are
        /// still UnityEngine.Object and bool, so the instantiation is identical to the TMP_Dropdown
        /// one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_FontAsset equality; null == null gives true, as in every equality stub here, since
        /// all use default operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_FontAsset inequality; the comparison of two default operands yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputField conversion stub; changing the operand to a more specific type would
        /// change which generic instantiation is referenced, so it stays UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputField equality, comparing two default UnityEngine.Object locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputField inequality; the invoker's generic arguments match the equality stub
        /// exactly.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputValidator conversion stub; the null operand makes the cast yield false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputValidator equality; both Invoke calls pass null as their first argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_InputValidator inequality, the third of its trio of operator stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow conversion stub, following the same default-operand
        /// pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow equality; the operands are base-typed, so Unity's ==
        /// on UnityEngine.Object is the operator evaluated.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_PackageResourceImporterWindow inequality; the result is discarded like every other
        /// operator evaluation in this file.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler conversion stub, with one default operand and a
        /// single-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler equality, built from two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_ScrollbarEventHandler inequality; Invoke is called with the list form first, then
        /// with the lone null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SelectionCaret conversion stub; as in each conversion stub here, the cast result is
        /// thrown away.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SelectionCaret equality; the comparison evaluates to true for the two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SelectionCaret inequality; it evaluates to false for the same inputs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Settings conversion stub; the invoker is constructed with null exactly as in the
        /// other stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Settings equality, with a two-parameter invoker matching the binary operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Settings inequality, completing the three operator stubs for this name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAnimator conversion stub; a0 is default and therefore null when cast.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAnimator equality; a0 and a1 are passed to Invoke in declaration order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAnimator inequality using the same operand and invoker layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAsset conversion stub, single operand and single-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAsset equality over two default operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SpriteAsset inequality; null != null gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_StyleSheet conversion stub; the bool conversion on null gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_StyleSheet equality; the invoker type here is the same closed type as in every other
        /// equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_StyleSheet inequality, following the equality stub's layout with != in place of ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMesh conversion stub under the same Preserve marking.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMesh equality, with two null locals compared and discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMesh inequality, the last of the TMP_SubMesh stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMeshUI conversion stub; only its method name separates it from the TMP_SubMesh
        /// one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMeshUI equality; the evaluation yields true for its default operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_SubMeshUI inequality; the evaluation yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Text conversion stub, cast of a null UnityEngine.Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Text equality; Invoke receives null followed by both operands, then null alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TMP_Text inequality, ending the TMPro-prefixed stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelinePreferences conversion stub; the name has no namespace prefix, but the body is
        /// unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelinePreferences_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelinePreferences equality with the shared two-operand layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelinePreferences_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelinePreferences inequality; the result of != is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelinePreferences_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelineProjectSettings conversion stub, again typed on UnityEngine.Object rather than
        /// on the named type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelineProjectSettings_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelineProjectSettings equality; two nulls compare equal under Unity's operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelineProjectSettings_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TimelineProjectSettings inequality; the two nulls are not unequal, so the result is
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TimelineProjectSettings_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity_VisualScripting_AnimatorMessageListener conversion stub; the pattern is the same
        /// for names in this namespace.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimatorMessageListener equality, with default operands and a two-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// AnimatorMessageListener inequality, completing that name's trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity_VisualScripting_LudiqBehaviour conversion stub; the cast on null yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LudiqBehaviour equality; the comparison yields true for two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LudiqBehaviour inequality; the comparison yields false for the same operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity_VisualScripting_LudiqScriptableObject conversion stub, single-parameter invoker
        /// over UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LudiqScriptableObject equality over two default UnityEngine.Object values.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 == a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LudiqScriptableObject inequality with the shared two-parameter invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            UnityEngine.Object a1 = default(UnityEngine.Object);
            _ = (a0 != a1);
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0, a1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity_VisualScripting_MacroScriptableObject conversion stub, the last method in the
        /// class; it defines only the bool conversion for this name, with the same null operand and
        /// two Invoke shapes as the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
        {
            UnityEngine.Object a0 = default(UnityEngine.Object);
            _ = (bool)a0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a0);
            invoker.Invoke(null);
        }
    }
}
