using System;
using System.Reactive.Disposables;
using global::Uno.Presentation.Binding;
#if XAMARIN_IOS
using Foundation;
#elif NETFX_CORE
using Windows.UI.Xaml.Controls;
#endif
namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_117
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Login.LoginContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Login.LoginContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_118
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Login.LoginWallContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Login.LoginWallContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_119
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Login.SignUpContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Login.SignUpContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_120
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.Diagnostics));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.Diagnostics());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_121
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.Logging));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.Logging());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_122
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.VideoTest));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.VideoTest());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_123
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.Performance));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.Performance());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_124
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.SecurityTesting));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.SecurityTesting());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_125
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.TriviaSettings));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.TriviaSettings());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_126
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.ViewActivitiesController));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.ViewActivitiesController());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_127
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Diagnostics.ViewPool));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Diagnostics.ViewPool());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_128
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Contest.ContestSequenceContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Contest.ContestSequenceContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_129
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Contest.LeaderboardContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Contest.LeaderboardContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_130
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Contest.MainContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Contest.MainContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_131
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Contest.PlayContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Contest.PlayContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_132
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Contest.PreviousContestContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.Contest.PreviousContestContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_133
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.About.AboutContent));
            MetadataBuilder_099.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Content.About.AboutContent());
            }
            return declaringType;
        }
    }
    internal static class MetadataBuilder_135
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.DependencyObject));
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::Windows.UI.Xaml.DependencyObject());
            }
            declaringType.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => ((Windows.UI.Xaml.DependencyObject)instance).IsBinderInitialized, null);
            declaringType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).Dispatcher, null);
            declaringType.AddProperty("DataContext", typeof(object), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).DataContext, (instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).DataContext = value);
            declaringType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).TemplatedParent, (instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).TemplatedParent = ((global::Windows.UI.Xaml.IFrameworkElement)value));
            declaringType.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).PropagateDataContext, (instance, value, precedence) => global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe<object>(value, v => ((global::Windows.UI.Xaml.DependencyObject)instance).PropagateDataContext = (bool)v));
            declaringType.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).PropagateTemplatedParent, (instance, value, precedence) => global::velneNex.Umbrella.Extensions.ObjectExtensions.Maybe<object>(value, v => ((global::Windows.UI.Xaml.DependencyObject)instance).PropagateTemplatedParent = (bool)v));
            declaringType.AddProperty("Parent", typeof(object), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).Parent, (instance, value, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).Parent = value);
            declaringType.AddProperty("ActualInstance", typeof(object), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).ActualInstance, null);
            declaringType.AddProperty("ActualInstanceType", typeof(Type), (instance, precedence) => ((global::Windows.UI.Xaml.DependencyObject)instance).ActualInstanceType, null);
            return declaringType;
        }
    }
    internal static class MetadataBuilder_134
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            var declaringType = parent ?? new Uno.Presentation.Binding.BindableType(10, typeof(global::ValsaLia.Views.Converters.FromIntToBorderColorConverter));
            MetadataBuilder_135.Build(declaringType);
            if(parent == null)
            {
                declaringType.AddActivator(() => new global::ValsaLia.Views.Converters.FromIntToBorderColorConverter());
            }
            declaringType.AddProperty("SolidColorBrushes", typeof(global::ValsaLia.Views.Converters.ColorList), (instance, precedence) => ((global::ValsaLia.Views.Converters.FromIntToBorderColorConverter)instance).SolidColorBrushes, (instance, value, precedence) => ((global::ValsaLia.Views.Converters.FromIntToBorderColorConverter)instance).SolidColorBrushes = (global::ValsaLia.Views.Converters.ColorList)value);
            return declaringType;
        }
    }
}
