/*
 * Holds static methods that each reference one UnityEngine.Object operator (the bool conversion,
 * == or !=) together with a matching closed StaticFunctionInvoker type, so that ahead-of-time
 * builds compile those operators and generic instantiations. Every method has the same shape:
 * declare null operands, apply the operator directly, build an invoker with a null method, then
 * call it once with typed operands and once with only a target. Results land in locals that
 * nothing reads, and no method returns a value. Each method carries [Preserve] so managed code
 * stripping leaves it in the build. The methods share no state and need no call order.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using Unity.VisualScripting;
    using TMPro;
    using UnityEngine;
    using UnityEngine.Scripting;
    using System;


    public partial class AotStubs
    {
        /// <summary>
        /// Both operands are declared as UnityEngine.Object, so the != bound here is
        /// UnityEngine.Object's own operator whatever the method name says; with two nulls it
        /// yields false.
        /// </summary>
        [Preserve]
        public static void BH_Managers_GameManager_op_Inequality()
        {
            // Null is enough because overload resolution only needs the declared type to pick the
            // operator; no instance is ever created.
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Unity's != is the negation of its ==, which counts two nulls as equal, so temp is
            // false here.
            var temp = arg0 != arg1;
            // Type arguments are the two operand types followed by the bool result, matching the
            // operator signature; the constructor receives null where a method would go.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Static invocation takes null as its target, followed by the two typed operands.
            invoker.Invoke(null, arg0, arg1);
            // Only the target is passed, so this is a different call shape from the typed call
            // above, and both shapes are referenced in the build.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Covers the conversion from UnityEngine.Object to bool, so the invoker has only two type
        /// arguments: one operand and the bool result.
        /// </summary>
        [Preserve]
        public static void BH_Level_LevelController_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // The cast runs UnityEngine.Object's bool operator, which is true only for an object
            // that exists and has not been destroyed; for null, as here, temp is false.
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            // Same target-only call as in the other stubs; here it pairs with the single-operand
            // typed call above.
            invoker.Invoke(null);
        }

        /// <summary>
        /// With both operands null, == yields true; Unity's equality also treats a destroyed object
        /// as equal to null.
        /// </summary>
        [Preserve]
        public static void BH_Level_LevelController_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Two live objects compare equal only when they are the same reference, so two
            // distinct instances of one type would give false.
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same != pattern as the first stub; with null and null the result is false, and with a
        /// live object against null it would be true.
        /// </summary>
        [Preserve]
        public static void BH_Level_LevelController_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same bool conversion as above: the result is false for null or destroyed objects and
        /// true for any object still alive.
        /// </summary>
        [Preserve]
        public static void BH_Level_WaveGroup_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The typed call takes exactly one operand after the target, matching the two type
            // arguments on the invoker.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub: with null against null the result is true, and the invoker has three type
        /// arguments (operand, operand, bool).
        /// </summary>
        [Preserve]
        public static void BH_Level_WaveGroup_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; since != is the negation of Unity's ==, a destroyed object compared
        /// with null gives false, not true.
        /// </summary>
        [Preserve]
        public static void BH_Level_WaveGroup_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub again bound to UnityEngine.Object; no type-specific operator is
        /// involved because the operand's declared type is the base class.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_HorizontalStatusBar_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub: one live object against null would give false, while the two nulls
        /// declared here give true.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_HorizontalStatusBar_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the operands and invoker match the earlier ones, so the same closed
        /// generic type is referenced once more.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_HorizontalStatusBar_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; as with every cast in this class, the result for the null operand
        /// here is false.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_ScoreUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub using the UnityEngine.Object operator, so a subclass reference passed
        /// through the invoker would still be compared by this base operator.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_ScoreUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; its typed call passes the two operands in declared order, matching the
        /// invoker's first two type arguments.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_ScoreUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the invoker's second type argument is the bool result, not a
        /// second operand.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UIManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the local temp holds true for the two nulls and nothing reads it
        /// afterwards.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UIManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub following the same five-step shape: operands, direct operator, invoker,
        /// typed call, target-only call.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UIManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; checking liveness through this operator differs from a plain
        /// reference null check, which would see a destroyed object as non-null.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeEntry_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the direct == reference and the invoker type are both needed, one for the
        /// operator and one for the generic instantiation.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeEntry_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; with null and null, as declared here, temp is false.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeEntry_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; one operand plus the bool result make up the invoker's type
        /// arguments.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; two distinct live objects would compare unequal here because Unity's
        /// operator falls back to reference comparison for live objects.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the closed invoker type matches the one in every other inequality and
        /// equality stub in this class.
        /// </summary>
        [Preserve]
        public static void BH_GeneralUI_UpgradeUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the cast on the declared UnityEngine.Object picks the base class
        /// operator, as in the other conversion stubs.
        /// </summary>
        [Preserve]
        public static void BH_Enemy_EnemyController_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the direct comparison yields true for the two nulls declared just below.
        /// </summary>
        [Preserve]
        public static void BH_Enemy_EnemyController_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; negating the equality result, two nulls give false and a live object
        /// against null gives true.
        /// </summary>
        [Preserve]
        public static void BH_Enemy_EnemyController_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; a destroyed object passed here would convert to false even though
        /// the reference itself is not null.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_EnemyHPBar_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the three type arguments are two UnityEngine.Object operands and a bool
        /// result.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_EnemyHPBar_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the same operand types and invoker as its equality neighbour,
        /// differing only in the operator.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_EnemyHPBar_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the target-only call below is the second of the two call shapes
        /// each stub references.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpText_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; for two nulls the result is true, for a live object compared with itself
        /// it is also true.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpText_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; every value it computes is discarded, since the method returns nothing.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpText_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the null target on the typed call reflects that the operator is
        /// static.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpTextPool_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub following the shared shape; the operands stay null throughout.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpTextPool_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the result for null against null is false.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_PopUpTextPool_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; as elsewhere, false for the null operand.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_StatusBar_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub bound to the UnityEngine.Object operator through the declared operand
        /// type.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_StatusBar_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the same closed three-argument invoker type is built here as in the
        /// equality stubs.
        /// </summary>
        [Preserve]
        public static void BH_BattleUI_StatusBar_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the operator and the invoker type are the same UnityEngine.Object
        /// ones as in the stubs above, despite the Visual Scripting name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; true for the two null operands.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for the two null operands.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; a live object would give true, null gives false.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; reference comparison applies once both operands are live objects.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it negates the equality result, as in every != stub here.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the operand is declared as UnityEngine.Object, so no TextMeshPro
        /// operator is bound.
        /// </summary>
        [Preserve]
        public static void TMPro_TextContainer_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the comparison runs on UnityEngine.Object, with true for two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_TextContainer_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_TextContainer_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub sharing its closed two-argument invoker type with every other
        /// conversion stub.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshPro_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; a destroyed object compared with null would also give true here.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshPro_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; a destroyed object compared with null gives false because != negates
        /// ==.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshPro_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub following the same one-operand shape.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshProUGUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the two typed operands follow the null target in the first invoke call.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshProUGUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the direct operator line and the invoker lines reference separate
        /// things, so both are kept.
        /// </summary>
        [Preserve]
        public static void TMPro_TextMeshProUGUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; false for the null operand declared below.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; true for null against null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; false for null against null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub; the result depends only on whether the object exists and is not
        /// destroyed.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var temp = (bool)arg0;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub using the base class operator through the declared operand type.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 == arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; like every method in this class it keeps no state and can run in any
        /// order.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var temp = arg0 != arg1;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, arg0, arg1);
            // The target-only call closes the last stub with the same call shape as all the
            // others.
            invoker.Invoke(null);
        }

    }
}
