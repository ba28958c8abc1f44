/*
 * Builds the binding metadata that lets the binding layer create a GridView and read or write its
 * members by name. Build either creates a fresh BindableType under id 248 or extends one supplied
 * by a caller. It runs MetadataBuilder_187 on that object first, then registers each GridView
 * property as a name, a declared type, a getter delegate and an optional setter delegate. Plain
 * CLR properties are reached by casting the instance and touching the member directly. Dependency
 * properties go through GetValue and SetValue with the caller's precedence. The same object is
 * returned, so a caller that passed it in gets its own instance back.
 */
using Uno.Presentation.Core;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
    /// <summary>
    /// Holds no state. Every call to Build registers everything again on whichever BindableType it
    /// is working on.
    /// </summary>
    internal static class MetadataBuilder_282
    {
        /// <summary>
        /// With no argument, the result is a self-contained GridView entry that includes an
        /// activator. With a parent, it only adds GridView's members to that parent and leaves the
        /// parent's identity and activator alone.
        /// </summary>
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            // The id 248 and typeof(GridView) are used only when parent is null. A supplied parent
            // keeps whatever id and type it was constructed with, so GridView's members are
            // attached to that type's entry.
            var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(248, typeof (Windows.UI.Xaml.Controls.GridView));
            // This runs on the same object before any property below is added, so whatever
            // MetadataBuilder_187 registers is already present when GridView's own entries are
            // added.
            MetadataBuilder_187.Build(bindableType);
            // A caller that passes its own parent keeps its own activator. Without this check, the
            // parent would be given a factory that creates a plain GridView instead of the
            // caller's type.
            if (parent == null)
            {
                bindableType.AddActivator((ActivatorDelegate) (() => new Windows.UI.Xaml.Controls.GridView()));
            }
            // A null setter marks the entry read-only. The same holds for Dispatcher, ActualWidth
            // and ActualHeight below. The precedence argument is ignored by every CLR-property
            // getter and setter.
            bindableType.AddProperty("IsBinderInitialized", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).IsBinderInitialized), null);
            bindableType.AddProperty("Dispatcher", typeof (Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).Dispatcher), null);
            // This setter assigns the CLR property directly. Unlike the GetValue/SetValue entries
            // further down, a write here does not carry a precedence level.
            bindableType.AddProperty("DataContext", typeof (object), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).DataContext), (PropertySetterHandler) ((instance, value, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).DataContext = value));
            // A reference cast lets null through, so a null template parent can be written. A
            // non-null value of any other type throws InvalidCastException when the setter runs.
            bindableType.AddProperty("TemplatedParent", typeof (Windows.UI.Xaml.IFrameworkElement), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).TemplatedParent), (PropertySetterHandler) ((instance, value, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).TemplatedParent = (Windows.UI.Xaml.IFrameworkElement) value));
            // The unboxing cast to bool happens only inside the callback that Maybe receives, not
            // directly on value. The same wrapping is used for PropagateTemplatedParent and
            // ItemMaxWidth.
            bindableType.AddProperty("PropagateDataContext", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).PropagateDataContext), (PropertySetterHandler) ((instance, value, precedence) => value.Maybe<object>(v => ((Windows.UI.Xaml.Controls.GridView) instance).PropagateDataContext = (bool) v)));
            bindableType.AddProperty("PropagateTemplatedParent", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).PropagateTemplatedParent), (PropertySetterHandler) ((instance, value, precedence) => value.Maybe<object>(v => ((Windows.UI.Xaml.Controls.GridView) instance).PropagateTemplatedParent = (bool) v)));
            // The getter boxes the float. Readers receive an object whose runtime type is float,
            // matching the declared type.
            bindableType.AddProperty("ActualWidth", typeof (float), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).ActualWidth), null);
            bindableType.AddProperty("ActualHeight", typeof (float), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).ActualHeight), null);
            // ICommand is an interface, so this setter accepts any object that implements it, or
            // null.
            bindableType.AddProperty("Command", typeof (System.Windows.Input.ICommand), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).Command), (PropertySetterHandler) ((instance, value, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).Command = (System.Windows.Input.ICommand) value));
            // Unboxing needs an exact type match. A boxed int 120 is assigned as 120, but a boxed
            // long 120 or double 120.0 throws InvalidCastException inside the callback. Any
            // conversion must happen before the setter is called.
            bindableType.AddProperty("ItemMaxWidth", typeof (int), (PropertyGetterHandler) ((instance, precedence) => ((Windows.UI.Xaml.Controls.GridView) instance).ItemMaxWidth), (PropertySetterHandler) ((instance, value, precedence) => value.Maybe<object>(v => ((Windows.UI.Xaml.Controls.GridView) instance).ItemMaxWidth = (int) v)));
            // From here on, every entry uses the same dependency-property pattern: the getter and
            // setter forward the caller's precedence to GetValue and SetValue. This lets a value
            // written at one precedence be read back at that same level. The setter passes value
            // through without a cast, so no type check happens in this file.
            bindableType.AddProperty("DisplayMemberPath", typeof (string), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.DisplayMemberPathProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.DisplayMemberPathProperty, value, precedence)));
            bindableType.AddProperty("Background", typeof (Windows.UI.Xaml.Brush), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.BackgroundProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.BackgroundProperty, value, precedence)));
            // Opacity is declared as float, but value reaches SetValue uncast. Whether a double or
            // int is accepted is decided by SetValue, not by this delegate.
            bindableType.AddProperty("Opacity", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.OpacityProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.OpacityProperty, value, precedence)));
            bindableType.AddProperty("Style", typeof (Windows.UI.Xaml.Style), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.StyleProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.StyleProperty, value, precedence)));
            bindableType.AddProperty("IsEnabled", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.IsEnabledProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.IsEnabledProperty, value, precedence)));
            bindableType.AddProperty("IsHitTestVisible", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.IsHitTestVisibleProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.IsHitTestVisibleProperty, value, precedence)));
            // Visibility is an enum. The declared type tells binding consumers which type to
            // supply, since the setter itself does not convert.
            bindableType.AddProperty("Visibility", typeof (Windows.UI.Xaml.Visibility), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.VisibilityProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.VisibilityProperty, value, precedence)));
            // Name is reached through its dependency property like the layout members. Reads
            // therefore honour precedence just as Margin or Width do.
            bindableType.AddProperty("Name", typeof (string), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.NameProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.NameProperty, value, precedence)));
            // Thickness is a value type. The getter returns it boxed, so a caller that changes the
            // returned copy does not change the control until it writes the value back through the
            // setter.
            bindableType.AddProperty("Margin", typeof (Windows.UI.Xaml.Thickness), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.MarginProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.MarginProperty, value, precedence)));
            bindableType.AddProperty("HorizontalAlignment", typeof (Windows.UI.Xaml.HorizontalAlignment), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.HorizontalAlignmentProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.HorizontalAlignmentProperty, value, precedence)));
            bindableType.AddProperty("VerticalAlignment", typeof (Windows.UI.Xaml.VerticalAlignment), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.VerticalAlignmentProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.VerticalAlignmentProperty, value, precedence)));
            // Width, Height and their Min and Max entries are all declared float. Each forwards
            // value straight to its own dependency property.
            bindableType.AddProperty("Width", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.WidthProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.WidthProperty, value, precedence)));
            bindableType.AddProperty("Height", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.HeightProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.HeightProperty, value, precedence)));
            bindableType.AddProperty("MinWidth", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.MinWidthProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.MinWidthProperty, value, precedence)));
            bindableType.AddProperty("MinHeight", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.MinHeightProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.MinHeightProperty, value, precedence)));
            bindableType.AddProperty("MaxWidth", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.MaxWidthProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.MaxWidthProperty, value, precedence)));
            bindableType.AddProperty("MaxHeight", typeof (float), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.MaxHeightProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.MaxHeightProperty, value, precedence)));
            // The whole TransitionCollection object is read or replaced here. Editing the
            // collection's contents does not go through this setter.
            bindableType.AddProperty("Transitions", typeof (Windows.UI.Xaml.Media.Animation.TransitionCollection), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.TransitionsProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.TransitionsProperty, value, precedence)));
            bindableType.AddProperty("RenderTransform", typeof (Windows.UI.Xaml.Media.Transform), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.RenderTransformProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.RenderTransformProperty, value, precedence)));
            // Point is a value type, so the same copy-and-write-back rule as Margin applies.
            bindableType.AddProperty("RenderTransformOrigin", typeof (Windows.Foundation.Point), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.RenderTransformOriginProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.RenderTransformOriginProperty, value, precedence)));
            bindableType.AddProperty("Padding", typeof (Windows.UI.Xaml.Thickness), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.PaddingProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.PaddingProperty, value, precedence)));
            // The declared type is ListViewSelectionMode, even though the control is a GridView.
            // This entry reads whatever is stored under SelectionModeProperty.
            bindableType.AddProperty("SelectionMode", typeof (Windows.UI.Xaml.Controls.ListViewSelectionMode), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.SelectionModeProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.SelectionModeProperty, value, precedence)));
            // SelectedItems is declared as object[], while SelectedItem on the next line is
            // declared as a single object. The two entries are registered independently.
            bindableType.AddProperty("SelectedItems", typeof (object[]), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.SelectedItemsProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.SelectedItemsProperty, value, precedence)));
            bindableType.AddProperty("SelectedItem", typeof (object), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.SelectedItemProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.SelectedItemProperty, value, precedence)));
            // The whole Style object for item containers is stored under
            // ItemContainerStyleProperty. It is read back at whatever precedence the caller
            // passes.
            bindableType.AddProperty("ItemContainerStyle", typeof (Windows.UI.Xaml.Style), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.ItemContainerStyleProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.ItemContainerStyleProperty, value, precedence)));
            // This is the last registration. Any GridView member not listed here, or registered by
            // MetadataBuilder_187, cannot be reached by name through this BindableType.
            bindableType.AddProperty("UnselectOnClick", typeof (bool), (PropertyGetterHandler) ((instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.GridView.UnselectOnClickProperty, precedence)), (PropertySetterHandler) ((instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.GridView.UnselectOnClickProperty, value, precedence)));
            // When parent was supplied, this is the caller's own object, now extended. Otherwise
            // it is the new entry built above.
            return bindableType;
        }
    }
}
