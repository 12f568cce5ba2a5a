#pragma warning disable 219
using System;
using UnityEngine.Scripting;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.Interactions;
using UnityEngine.InputSystem.UI;
using UnityEngine.InputSystem.OnScreen;
using UnityEngine.InputSystem.EnhancedTouch;
using Unity.VisualScripting;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve is Unity's attribute that keeps a member from managed code stripping. Nothing
        /// shown calls this method, so without the attribute it and every type it references could
        /// be removed from a stripped build.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Implicit() {
            // default of a reference type is null, so temp holds null. What matters is its static
            // type, UnityEngine.Object, because that selects Object's bool conversion operator.
            // SignalTrack's name appears only in the method name.
            UnityEngine.Object temp = default(UnityEngine.Object);
            // This applies Unity's Object-to-bool operator directly. For a null operand that
            // operator yields false. The value is never read, which is why warning 219 is disabled
            // for the whole file.
            var result0 = (bool) temp;
            // The type arguments <UnityEngine.Object, bool> copy the signature of the operator
            // just used: one Object parameter and a bool result. Changing either argument would
            // close the invoker over a different signature from the operator referenced on the
            // line above.
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            // The constructor is given null rather than a method, so this instance is bound to no
            // operator. The line adds a reference to the closed constructor of this exact invoker
            // type.
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This is the first of two Invoke calls in every stub: a leading null followed by the
            // operand. It makes the closed type's Invoke overload that takes the operand part of
            // the referenced code.
            sfi0.Invoke(null, temp);
            // The second call passes only the leading null with no operand, so the other Invoke
            // shape is referenced too. Every stub in the file makes these two calls in this order.
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This equality stub follows the same pattern for the two-operand == declared on
        /// UnityEngine.Object. Unity overloads == so that a destroyed object compares equal to
        /// null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            // Both operands are null, so Unity's == gives true here. The result is discarded, and
            // the line exists so the operator method is referenced from code.
            var result0 = lhs == rhs;
            // There are three type arguments, two Object parameters and the bool result, matching
            // the equality operator's signature in order.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands follow the leading null, so the overload that takes two arguments is
            // the one referenced here.
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This inequality stub mirrors the equality one with !=. Unity defines != as the negation
        /// of its ==, so two null operands give false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            // This is the direct use of Object's != on two nulls. Like every result0 in the file,
            // it is assigned and never read.
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The GroupTrack stubs repeat the SignalTrack set line for line. Their operands are still
        /// typed as UnityEngine.Object, so they reach the same operator methods and only the stub
        /// names differ.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the GroupTrack set. Its body matches the SignalTrack equality stub,
        /// invoker type included.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the GroupTrack set, again closing the invoker over two Object
        /// parameters and a bool result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The PlayableTrack stubs start here. The bool conversion is referenced through an
        /// Object-typed null, just as above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the PlayableTrack set. Both sides are default Object values, so the
        /// direct comparison is between two nulls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the PlayableTrack set, the last of the three track-named groups.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The InputActionAsset stubs begin the Input System names. No Input System type appears
        /// inside them, because the operators they reference belong to UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the InputActionAsset set, with the same three-type-argument
        /// invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the InputActionAsset set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionAsset_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This stub differs from the rest. Its operand is an InputActionReference and the cast
        /// target is InputAction, so it references the Input System's own conversion on
        /// InputActionReference rather than Object's bool conversion.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Implicit() {
            // The local is typed InputActionReference so that operator lookup finds the conversion
            // declared on that class. With an Object-typed local the cast to InputAction would not
            // compile.
            UnityEngine.InputSystem.InputActionReference temp = default(UnityEngine.InputSystem.InputActionReference);
            // Explicit cast syntax still binds to a user-defined implicit conversion, so this line
            // uses the same operator a plain assignment would.
            var result0 = (UnityEngine.InputSystem.InputAction) temp;
            // The short names InputActionReference and InputAction resolve through the using
            // directive for UnityEngine.InputSystem. The invoker's signature is one
            // InputActionReference parameter and an InputAction result.
            StaticFunctionInvoker<InputActionReference, InputAction> sfi0;
            sfi0 = new StaticFunctionInvoker<InputActionReference, InputAction>(null);
            // A leading null is followed by the reference operand, matching the call shape used
            // for the bool conversions.
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The _0 suffix keeps this second Implicit stub for InputActionReference distinct from the
        /// conversion stub above. This one references the bool conversion that the class inherits
        /// from UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Implicit_0() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for InputActionReference. It uses Object-typed operands like the other
        /// equality stubs, not the InputActionReference type of the conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for InputActionReference.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputActionReference_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The InputSettings stubs start here, again with Object's bool conversion on a null
        /// operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the InputSettings set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the InputSettings set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_InputSettings_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The PlayerInput stubs start here. The body is unchanged from the previous bool
        /// conversion stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the PlayerInput set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the PlayerInput set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInput_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The PlayerInputManager stubs start here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the PlayerInputManager set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the PlayerInputManager set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_PlayerInputManager_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The method name carries an XR segment that none of the using directives import. The body
        /// needs no XR type because every operand is UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the TrackedPoseDriver set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the TrackedPoseDriver set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The InputSystemUIInputModule stubs start here. Their names come from the
        /// UnityEngine.InputSystem.UI namespace imported above, while the bodies still touch only
        /// Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the InputSystemUIInputModule set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the InputSystemUIInputModule set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The MultiplayerEventSystem stubs start here, with the same bool conversion pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the MultiplayerEventSystem set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the MultiplayerEventSystem set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The TrackedDeviceRaycaster stubs start here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the TrackedDeviceRaycaster set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the TrackedDeviceRaycaster set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The VirtualMouseInput stubs start here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the VirtualMouseInput set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the VirtualMouseInput set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The OnScreenButton stubs start here. Their names use the OnScreen namespace imported
        /// above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the OnScreenButton set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the OnScreenButton set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The OnScreenControl stubs start here, with the same Object-typed null operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the OnScreenControl set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the OnScreenControl set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The OnScreenStick stubs start here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the OnScreenStick set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the OnScreenStick set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The TouchSimulation stubs start here. Their names use the EnhancedTouch namespace
        /// imported above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit() {
            UnityEngine.Object temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the TouchSimulation set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the TouchSimulation set.
        /// </summary>
        [Preserve]
        public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality() {
            UnityEngine.Object lhs = default(UnityEngine.Object);
            UnityEngine.Object rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The StateGraphAsset stubs start here. They use var, but it infers UnityEngine.Object
        /// from the default expression, so the operator chosen matches the explicitly typed stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Implicit() {
            // var cannot infer from a bare null, so the typed default is what makes this
            // declaration compile and fixes the operand's type.
            var temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is equality for the StateGraphAsset set. Both operands are inferred as
        /// UnityEngine.Object, so Unity's == is still the one bound.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Equality() {
            // Each operand needs its own typed default so that both sides infer
            // UnityEngine.Object.
            var lhs = default(UnityEngine.Object);
            var rhs = default(UnityEngine.Object);
            var result0 = lhs == rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// This is inequality for the StateGraphAsset set, with the same var-based operands.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Inequality() {
            var lhs = default(UnityEngine.Object);
            var rhs = default(UnityEngine.Object);
            var result0 = lhs != rhs;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, lhs, rhs);
            sfi0.Invoke(null);
        }
        /// <summary>
        /// The StateMachine stub references only the bool conversion, through the same var-inferred
        /// Object local.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Implicit() {
            var temp = default(UnityEngine.Object);
            var result0 = (bool) temp;
            StaticFunctionInvoker<UnityEngine.Object, bool> sfi0;
            sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            sfi0.Invoke(null, temp);
            // This last call, with no operand, ends the file's run of stubs. Warning 219 is
            // restored right after the namespace closes.
            sfi0.Invoke(null);
        }
    }
}
#pragma warning restore 219
