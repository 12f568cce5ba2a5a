/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and the closed
 * StaticFunctionInvoker types that would call them, available to ahead-of-time builds. Each public
 * static method is marked Preserve. It declares default-valued UnityEngine.Object locals, applies
 * one operator to them and discards the result. It then builds a StaticFunctionInvoker whose type
 * arguments match that operator's signature and calls Invoke once with the operands and once with
 * none. The methods take no parameters and share no state, so no call order among them matters;
 * although each name pairs a type with an operator, every operand is declared as
 * UnityEngine.Object, so the operator bound is the one UnityEngine.Object declares.
 */
using DG.Tweening;
using NodeCanvas.Framework;
using Unity.VisualScripting;
using UnityEngine;
using GALBENO.Utils;
using UnityEngine.Events;
using UnityEngine.Scripting;
using UnityEngine.Video;
using Random = UnityEngine.Random;


namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's linker to keep this method when unused code is stripped, and with
        /// it the operator and generic invoker type its body references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_StyleSheet_op_Inequality() {
// No object is created; both locals hold null, so the comparison below runs on two null
// references.
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Binds to UnityEngine.Object's != because both operands are declared as that type; with two nulls
// it evaluates to false, and the discard drops the value so only the reference to the operator
// remains.
_ = v0 != v1;
// The type arguments list the two operand types followed by the return type, the same shape as the
// inequality operator, so this names the closed generic invoker Visual Scripting would use for it;
// the constructor is given default rather than a real argument.
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
// The first argument is null because a static operator has no instance; the two operands follow,
// matching the invoker's two parameter types.
invoker.Invoke(null, v0, v1);
// Calling the overload that takes no operands as well means both Invoke entry points of this
// closed type are referenced, not only the one above.
invoker.Invoke(null);
}
/// <summary>
/// The one-operand shape: a single local, the bool conversion, and an invoker with one parameter
/// type plus the result.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit() {
UnityEngine.Object v0 = default;
// Unity's bool conversion on UnityEngine.Object is false for a null or destroyed object; v0 is
// null here, so the cast yields false.
_ = (System.Boolean)v0;
// Two type arguments, UnityEngine.Object then System.Boolean, because the conversion takes one
// input and returns a bool.
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Both sides are null, so Unity's == reports true; the same overload also treats a destroyed
// object as equal to null.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The invoker here is the same closed type as in the equality stub above, since both operators
/// take two UnityEngine.Object values and return bool.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Flip of the == result: for two nulls == is true, so this is false.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Removing the discarded cast below would leave the invoker lines in place but drop the direct
/// reference to the conversion operator itself.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit() {
UnityEngine.Object v0 = default;
// Were v0 a live object, this cast would give true; once that object is destroyed it gives false
// again, even though the reference is not null.
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_PanelTextSettings_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// The operands are declared as UnityEngine.Object, not PanelTextSettings, so this reference is to
// UnityEngine.Object's op_Equality.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Every _op_Implicit stub in this class builds the same
/// StaticFunctionInvoker&lt;UnityEngine.Object, System.Boolean&gt;, so a change to these type
/// arguments would need to be repeated across all of them to stay consistent.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Unity's == compares identity with a lifetime check. The same live object gives true and two
// distinct live objects give false. A destroyed object against null also gives true, as here where
// both are null.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Without Preserve, a method with no callers can be removed by stripping, and the operator and
/// invoker references in its body would go with it.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VectorImage_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
// v0 is passed as the only operand, matching the single parameter type declared on the invoker.
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VectorImage_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_UIElements_VectorImage_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// != is the negation of the equality result; with v0 and v1 both null, true becomes false here.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The stubs below keep exactly the same bodies; only the method names change.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WheelCollider_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
// The leading null fills the instance slot, which a static conversion does not use.
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WheelCollider_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 == v1;
// Every equality and inequality stub in this class uses StaticFunctionInvoker<UnityEngine.Object,
// UnityEngine.Object, System.Boolean>, so they all name one closed generic type.
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WheelCollider_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Apart from the name, nothing in this body refers to VideoClip; only UnityEngine.Object and
/// System.Boolean appear in its types.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoClip_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoClip_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Two default locals compare equal under Unity's ==, so the discarded value is true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoClip_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// With both operands null this evaluates to false; the value is never read.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Same single-operand pattern as the other conversion stubs, with the bool conversion and an
/// invoker of one parameter type.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoPlayer_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoPlayer_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Dropping this discarded line would still leave the invoker's generic type referenced but lose
// the direct call to op_Equality.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_Video_VideoPlayer_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The body is identical to the other conversion stubs; only the method name differs.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WindZone_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WindZone_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// For two null references this yields true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void UnityEngine_WindZone_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Although DG.Tweening is imported, this body uses only UnityEngine.Object, so it adds no
/// reference to DOTweenAnimation itself.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void DG_Tweening_DOTweenAnimation_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
// Second call with no operands, so both Invoke overloads on the one-parameter invoker type are
// referenced.
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void DG_Tweening_DOTweenAnimation_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void DG_Tweening_DOTweenAnimation_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Gives false for the two null locals, the opposite of the equality stub just above.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The name is taken as it stands; the body again reads and converts only a null
/// UnityEngine.Object.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneAsset_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneAsset_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Null against null under Unity's == yields true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneAsset_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// A conversion stub with the same shape as every other _op_Implicit method here.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneTransition_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneTransition_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// The result is discarded; only the reference to the operator counts, and with null operands it
// would be true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_SceneTransition_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Like every stub in this class, it takes no parameters and returns nothing, so calling it has no
/// effect on game state.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ShaderGlobalUtil_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ShaderGlobalUtil_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Operator resolution uses the declared type of the locals, UnityEngine.Object, whatever type the
// method name mentions.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ShaderGlobalUtil_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Same single-operand pattern: one null local, cast to bool giving false, then a one-parameter
/// invoker.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledAudioSource_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledAudioSource_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Two nulls, so true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledAudioSource_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The method name lists two segments after the first prefix, but the body is the same as the plain
/// conversion stubs.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledParticleSystem_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledParticleSystem_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Both operands default to null; == evaluates to true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_PooledObject_PooledParticleSystem_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Inequality of two nulls is false.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// The conversion, its invoker type and both Invoke overloads appear again here, identical to the
/// earlier stubs.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_AudioSourcePool_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_AudioSourcePool_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Same equality reference as above, again true for two nulls.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_AudioSourcePool_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Conversion stub; the cast of null gives false.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_ParticleSystemPool_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_ParticleSystemPool_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// With both locals null, == is true here as well.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_ConcretePools_ParticleSystemPool_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Same three lines as the other conversion stubs: a null local, its bool cast, then the invoker
/// calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_FloatEventChannel_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_FloatEventChannel_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Null equals null, so the discarded result is true.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_FloatEventChannel_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// Negates the equality result: false for these two nulls.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Bool conversion of a null UnityEngine.Object, giving false.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_IntEventChannel_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_IntEventChannel_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// true for the two default operands.
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_IntEventChannel_op_Inequality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
// false for the two default operands.
_ = v0 != v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
/// <summary>
/// Same conversion stub shape; the only difference is the method name.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_StringEventChannel_op_Implicit() {
UnityEngine.Object v0 = default;
_ = (System.Boolean)v0;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
invoker.Invoke(null, v0);
invoker.Invoke(null);
}
/// <summary>
/// The last stub follows the equality shape. Two null operands make == evaluate to true, and the
/// invoker shares its closed type with every other comparison stub.
/// </summary>
[UnityEngine.Scripting.Preserve]
public static void BH_Utils_EventChannels_StringEventChannel_op_Equality() {
UnityEngine.Object v0 = default;
UnityEngine.Object v1 = default;
_ = v0 == v1;
var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
// The operands are passed after the null instance slot, in the same order as the invoker's type
// arguments.
invoker.Invoke(null, v0, v1);
invoker.Invoke(null);
}
    }
}
