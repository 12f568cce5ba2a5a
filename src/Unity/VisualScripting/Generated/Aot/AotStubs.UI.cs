/*
 * Keeps Unity's equality, inequality and implicit-bool operators reachable for Visual Scripting
 * macro assets and a range of UnityEngine.UI component types. Each public static method names one
 * type and one operator, and in its body calls that operator on null values of the type, builds a
 * StaticFunctionInvoker closed over the operator's signature, and calls Invoke on it twice. No
 * state is shared and the methods do not depend on one another, so no call order is required. The
 * [Preserve] attribute from UnityEngine.Scripting keeps each method from being removed by Unity's
 * managed code stripping, and with it every operator and invoker type its body refers to.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using global::System;
    using global::Unity.VisualScripting;
    using global::UnityEngine.Scripting;

    public partial class AotStubs
    {
        /// <summary>
        /// Stub for the equality operator as applied to MacroScriptableObject. Each method in this
        /// partial class follows the same three steps: evaluate the operator directly, construct
        /// the matching invoker, then call Invoke with operands and without. Method names join the
        /// namespace, type and CLR operator name (op_Equality, op_Inequality, op_Implicit) with
        /// underscores. Because AotStubs is partial and its members from all files merge into one
        /// class, a stub added for a new type must keep this naming scheme with a name no other
        /// file uses, or the build fails on the duplicate member.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
        {
            // The operands are null references of the asset type, so no instance is created or
            // loaded. Under UnityEngine.Object's equality rule, two nulls compare equal, so a is
            // true here. What this line contributes is the operator call it binds to, not the bool
            // it yields.
            bool a = default(global::Unity.VisualScripting.MacroScriptableObject) == default(global::Unity.VisualScripting.MacroScriptableObject);
            // The generic arguments mirror the operator's declared signature: two
            // UnityEngine.Object parameters and a bool result, not the derived asset type. The
            // MethodInfo passed is a null default. This closed type,
            // StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>, is the same in
            // every equality and inequality stub in the file.
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            // The leading null is the target slot; an operator is static, so it has no instance.
            // The two operands are typed as the derived asset type and widen to UnityEngine.Object
            // to fit the invoker's parameters.
            invoker.Invoke(null, default(global::Unity.VisualScripting.MacroScriptableObject), default(global::Unity.VisualScripting.MacroScriptableObject));
            // This second call passes the target alone, with no operands, so each stub refers to
            // both forms of Invoke, the typed two-operand form and the target-only form.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart of the stub above. It has the same shape and the same invoker
        /// type, and differs only in the operator the first statement binds to.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
        {
            // With both operands null the two sides are equal under UnityEngine.Object's rule, so
            // this yields false, the negation of the equality stub's result.
            bool a = default(global::Unity.VisualScripting.MacroScriptableObject) != default(global::Unity.VisualScripting.MacroScriptableObject);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::Unity.VisualScripting.MacroScriptableObject), default(global::Unity.VisualScripting.MacroScriptableObject));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stub for the implicit bool conversion on Button. Button declares no bool operator of its
        /// own, so the cast binds to the conversion UnityEngine.Object declares, which Button
        /// reaches through its base classes.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            // UnityEngine.Object's bool conversion is false for a null reference, which is what
            // this default operand is, so a is false.
            bool a = (bool)(default(global::UnityEngine.UI.Button));
            // The conversion takes one UnityEngine.Object and returns bool, so this invoker has
            // one parameter type fewer than the comparison invokers. Every op_Implicit stub in the
            // file uses this same closed type.
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            // The Button operand widens to UnityEngine.Object. The leading null again fills the
            // static target slot.
            invoker.Invoke(null, default(global::UnityEngine.UI.Button));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Button equality stub. Its body has the same shape as the macro asset's; only the operand
        /// type differs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            // Two null Buttons compare equal, so a is true.
            bool a = default(global::UnityEngine.UI.Button) == default(global::UnityEngine.UI.Button);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Button), default(global::UnityEngine.UI.Button));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Button inequality stub; with null operands the comparison is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.Button) != default(global::UnityEngine.UI.Button);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Button), default(global::UnityEngine.UI.Button));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Dropdown gets the same three stubs as Button: implicit bool, equality and inequality, in
        /// that order. The other UI types below follow the same order.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            // A null Dropdown converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.Dropdown));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Dropdown));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Dropdown equality stub. The operands are Dropdown-typed, but the invoker's arguments
        /// stay at the UnityEngine.Object signature.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.Dropdown) == default(global::UnityEngine.UI.Dropdown);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Dropdown), default(global::UnityEngine.UI.Dropdown));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Dropdown inequality stub; the shape matches the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.Dropdown) != default(global::UnityEngine.UI.Dropdown);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Dropdown), default(global::UnityEngine.UI.Dropdown));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Graphic is an abstract base of UI visuals. default(Graphic) is still just a null
        /// reference, so the stub needs no constructible instance, and the same holds for every
        /// other abstract type listed here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            // Null converts to false, whatever the static type of the operand.
            bool a = (bool)(default(global::UnityEngine.UI.Graphic));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Graphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Graphic equality stub. Derived types such as Image and RawImage get stubs of their own
        /// below, because each operand type yields a separate call site even though every call ends
        /// in the same UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.Graphic) == default(global::UnityEngine.UI.Graphic);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Graphic), default(global::UnityEngine.UI.Graphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Graphic inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.Graphic) != default(global::UnityEngine.UI.Graphic);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Graphic), default(global::UnityEngine.UI.Graphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GraphicRaycaster group. It is a Unity UI component like the others, so its operators
        /// resolve to UnityEngine.Object's as well.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            // A null GraphicRaycaster converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.GraphicRaycaster));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GraphicRaycaster));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GraphicRaycaster equality stub; it takes the same invoker shape as every other
        /// comparison stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.GraphicRaycaster) == default(global::UnityEngine.UI.GraphicRaycaster);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GraphicRaycaster), default(global::UnityEngine.UI.GraphicRaycaster));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GraphicRaycaster inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.GraphicRaycaster) != default(global::UnityEngine.UI.GraphicRaycaster);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GraphicRaycaster), default(global::UnityEngine.UI.GraphicRaycaster));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Image group, covering the same three operators as the types above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            bool a = (bool)(default(global::UnityEngine.UI.Image));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            // The operand here is typed Image and widens to UnityEngine.Object at the invoker
            // call.
            invoker.Invoke(null, default(global::UnityEngine.UI.Image));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Image equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.Image) == default(global::UnityEngine.UI.Image);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Image), default(global::UnityEngine.UI.Image));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Image inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.Image) != default(global::UnityEngine.UI.Image);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Image), default(global::UnityEngine.UI.Image));
            invoker.Invoke(null);
        }

        /// <summary>
        /// InputField group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            // A null InputField converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.InputField));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.InputField));
            invoker.Invoke(null);
        }

        /// <summary>
        /// InputField equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.InputField) == default(global::UnityEngine.UI.InputField);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.InputField), default(global::UnityEngine.UI.InputField));
            invoker.Invoke(null);
        }

        /// <summary>
        /// InputField inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.InputField) != default(global::UnityEngine.UI.InputField);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.InputField), default(global::UnityEngine.UI.InputField));
            invoker.Invoke(null);
        }

        /// <summary>
        /// AspectRatioFitter group. This and the next few entries are layout components, and they
        /// are handled exactly like the visual components.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            // A null AspectRatioFitter converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.AspectRatioFitter));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.AspectRatioFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// AspectRatioFitter equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.AspectRatioFitter) == default(global::UnityEngine.UI.AspectRatioFitter);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.AspectRatioFitter), default(global::UnityEngine.UI.AspectRatioFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// AspectRatioFitter inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.AspectRatioFitter) != default(global::UnityEngine.UI.AspectRatioFitter);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.AspectRatioFitter), default(global::UnityEngine.UI.AspectRatioFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// CanvasScaler group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            // A null CanvasScaler converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.CanvasScaler));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.CanvasScaler));
            invoker.Invoke(null);
        }

        /// <summary>
        /// CanvasScaler equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.CanvasScaler) == default(global::UnityEngine.UI.CanvasScaler);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.CanvasScaler), default(global::UnityEngine.UI.CanvasScaler));
            invoker.Invoke(null);
        }

        /// <summary>
        /// CanvasScaler inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.CanvasScaler) != default(global::UnityEngine.UI.CanvasScaler);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.CanvasScaler), default(global::UnityEngine.UI.CanvasScaler));
            invoker.Invoke(null);
        }

        /// <summary>
        /// ContentSizeFitter group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            // A null ContentSizeFitter converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.ContentSizeFitter));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.ContentSizeFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// ContentSizeFitter equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.ContentSizeFitter) == default(global::UnityEngine.UI.ContentSizeFitter);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.ContentSizeFitter), default(global::UnityEngine.UI.ContentSizeFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// ContentSizeFitter inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.ContentSizeFitter) != default(global::UnityEngine.UI.ContentSizeFitter);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.ContentSizeFitter), default(global::UnityEngine.UI.ContentSizeFitter));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GridLayoutGroup group. The abstract LayoutGroup it derives from gets its own stubs
        /// further down, and listing the base does not replace these.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            // A null GridLayoutGroup converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.GridLayoutGroup));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GridLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GridLayoutGroup equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.GridLayoutGroup) == default(global::UnityEngine.UI.GridLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GridLayoutGroup), default(global::UnityEngine.UI.GridLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// GridLayoutGroup inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.GridLayoutGroup) != default(global::UnityEngine.UI.GridLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.GridLayoutGroup), default(global::UnityEngine.UI.GridLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalLayoutGroup group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            // A null HorizontalLayoutGroup converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.HorizontalLayoutGroup));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalLayoutGroup equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.HorizontalLayoutGroup) == default(global::UnityEngine.UI.HorizontalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalLayoutGroup), default(global::UnityEngine.UI.HorizontalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalLayoutGroup inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.HorizontalLayoutGroup) != default(global::UnityEngine.UI.HorizontalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalLayoutGroup), default(global::UnityEngine.UI.HorizontalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalOrVerticalLayoutGroup is the abstract base shared by the horizontal and
        /// vertical layout groups. Being abstract does not matter here, since only null references
        /// of the type are used.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            // A null reference of this abstract type converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalOrVerticalLayoutGroup equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup) == default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup), default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// HorizontalOrVerticalLayoutGroup inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup) != default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup), default(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutElement group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            // A null LayoutElement converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.LayoutElement));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutElement));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutElement equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.LayoutElement) == default(global::UnityEngine.UI.LayoutElement);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutElement), default(global::UnityEngine.UI.LayoutElement));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutElement inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.LayoutElement) != default(global::UnityEngine.UI.LayoutElement);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutElement), default(global::UnityEngine.UI.LayoutElement));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutGroup is the abstract root of the layout group types above; its stubs follow the
        /// same pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            // A null LayoutGroup converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.LayoutGroup));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutGroup equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.LayoutGroup) == default(global::UnityEngine.UI.LayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutGroup), default(global::UnityEngine.UI.LayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutGroup inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.LayoutGroup) != default(global::UnityEngine.UI.LayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.LayoutGroup), default(global::UnityEngine.UI.LayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// VerticalLayoutGroup group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            // A null VerticalLayoutGroup converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.VerticalLayoutGroup));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.VerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// VerticalLayoutGroup equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.VerticalLayoutGroup) == default(global::UnityEngine.UI.VerticalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.VerticalLayoutGroup), default(global::UnityEngine.UI.VerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// VerticalLayoutGroup inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.VerticalLayoutGroup) != default(global::UnityEngine.UI.VerticalLayoutGroup);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.VerticalLayoutGroup), default(global::UnityEngine.UI.VerticalLayoutGroup));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mask group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
            // A null Mask converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.Mask));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Mask));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mask equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.Mask) == default(global::UnityEngine.UI.Mask);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Mask), default(global::UnityEngine.UI.Mask));
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mask inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.Mask) != default(global::UnityEngine.UI.Mask);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.Mask), default(global::UnityEngine.UI.Mask));
            invoker.Invoke(null);
        }

        /// <summary>
        /// MaskableGraphic is an abstract type between Graphic and concrete visuals such as Image
        /// and RawImage, and it gets its own three stubs like the rest.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
        {
            // A null MaskableGraphic converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.MaskableGraphic));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.MaskableGraphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// MaskableGraphic equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.MaskableGraphic) == default(global::UnityEngine.UI.MaskableGraphic);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.MaskableGraphic), default(global::UnityEngine.UI.MaskableGraphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// MaskableGraphic inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.MaskableGraphic) != default(global::UnityEngine.UI.MaskableGraphic);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.MaskableGraphic), default(global::UnityEngine.UI.MaskableGraphic));
            invoker.Invoke(null);
        }

        /// <summary>
        /// RawImage group.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
            // A null RawImage converts to false.
            bool a = (bool)(default(global::UnityEngine.UI.RawImage));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.RawImage));
            invoker.Invoke(null);
        }

        /// <summary>
        /// RawImage equality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
            bool a = default(global::UnityEngine.UI.RawImage) == default(global::UnityEngine.UI.RawImage);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.RawImage), default(global::UnityEngine.UI.RawImage));
            invoker.Invoke(null);
        }

        /// <summary>
        /// RawImage inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
            bool a = default(global::UnityEngine.UI.RawImage) != default(global::UnityEngine.UI.RawImage);
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.RawImage), default(global::UnityEngine.UI.RawImage));
            invoker.Invoke(null);
        }

        /// <summary>
        /// RectMask2D implicit bool stub. Like the other op_Implicit stubs, it uses the one-operand
        /// invoker over UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
            // A null RectMask2D converts to false under UnityEngine.Object's conversion.
            bool a = (bool)(default(global::UnityEngine.UI.RectMask2D));
            var invoker = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(global::System.Reflection.MethodInfo));
            invoker.Invoke(null, default(global::UnityEngine.UI.RectMask2D));
            // The target-only Invoke form, referred to here as in every other stub.
            invoker.Invoke(null);
        }
    }
}
