/*
 * Builds the Shell's visual tree in code. Three children are added in order: the navigation frame,
 * a splash grid holding an image, and a progress ring. Each child is stored through Apply into a
 * private property backed by an ElementNameSubject, and the code-behind file reads these
 * properties later. Because the frame is added first it sits at child index 0, which is the only
 * child OnMeasure measures.
 */
using System;
using Windows.UI.Xaml;
using Android.Runtime;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Uno.UI;
using Android.Views;
using Uno.UI.Controls;
using ValsaLia;
using Uno.UI.Extensions;
using Uno;
using Uno.Extensions;

namespace ValsaLia.Views
{
    public sealed partial class Shell : global::Windows.UI.Xaml.Controls.Grid
    {
        /// <summary>
        /// Each subject holds one named child instance. The matching private property reads and
        /// writes the element only through it.
        /// </summary>
        private global::Windows.UI.Xaml.Data.ElementNameSubject _frameSubject = 
			new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Data.ElementNameSubject _extendedSplashscreenImageSubject = 
			new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Data.ElementNameSubject _extendedSplashscreenSubject = 
			new global::Windows.UI.Xaml.Data.ElementNameSubject();
        private global::Windows.UI.Xaml.Data.ElementNameSubject _extendedSplashscreenProgressSubject = 
			new global::Windows.UI.Xaml.Data.ElementNameSubject();
        
        
        /// <summary>
        /// The order of the Add calls sets child order, and the frame must stay first for
        /// OnMeasure.
        /// </summary>
        public Shell() 
        {
            this.Children.Add(new global::Windows.UI.Xaml.Controls.Grid
                {
                    Name="frame"
                }.Apply(c0 => this.frame = c0));
            
            
            this.Children.Add(new global::Windows.UI.Xaml.Controls.Grid
                {
                    Name="extendedSplashscreen",
                    Children =
                    {
                        new global::Windows.UI.Xaml.Controls.Image
                        {
                            Name="extendedSplashscreenImage"
                        }.Apply(c1 => this.extendedSplashscreenImage = c1)
                    }
                }.Apply(c2 => this.extendedSplashscreen = c2));
            
            
            // The ring is a 20 by 20 opaque white indicator, centred horizontally and placed 150
            // units above the bottom edge. It starts collapsed even though IsActive is true, so it
            // appears only if its Visibility is changed.
            this.Children.Add(new global::Windows.UI.Xaml.Controls.ProgressRing
                {
                    Name="extendedSplashscreenProgress",
                    HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center,
                    VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Bottom,
                    Margin = new global::Windows.UI.Xaml.Thickness(0,0,0,150),
                    Width = 20,
                    Height = 20,
                    Foreground = global::Windows.UI.Xaml.SolidColorBrushHelper.FromARGB(255,255,255,255),
                    IsActive = true,
                    Visibility = global::Windows.UI.Xaml.Visibility.Collapsed
                }.Apply(c3 => this.extendedSplashscreenProgress = c3));

            this
                .Apply(c4 => 
                { 
                    
                })
                .Apply(c5 => 
                { 
                    
                }); 
        }

        /// <summary>
        /// Called by the Android runtime when it wraps an existing Java object. It builds no
        /// children, so the element properties stay unset on this path.
        /// </summary>
        public Shell(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        
        
        /// <summary>
        /// The getter casts the stored element back to its concrete type.
        /// </summary>
        private global::Windows.UI.Xaml.Controls.Grid frame
        {
            get { return (global::Windows.UI.Xaml.Controls.Grid)(_frameSubject.ElementInstance); }
            set { _frameSubject.ElementInstance = value; }
        }
        
        private global::Windows.UI.Xaml.Controls.Image extendedSplashscreenImage
        {
            get { return (global::Windows.UI.Xaml.Controls.Image)(_extendedSplashscreenImageSubject.ElementInstance); }
            set { _extendedSplashscreenImageSubject.ElementInstance = value; }
        }
        
        private global::Windows.UI.Xaml.Controls.Grid extendedSplashscreen
        {
            get { return (global::Windows.UI.Xaml.Controls.Grid)(_extendedSplashscreenSubject.ElementInstance); }
            set { _extendedSplashscreenSubject.ElementInstance = value; }
        }
        
        private global::Windows.UI.Xaml.Controls.ProgressRing extendedSplashscreenProgress
        {
            get { return (global::Windows.UI.Xaml.Controls.ProgressRing)(_extendedSplashscreenProgressSubject.ElementInstance); }
            set { _extendedSplashscreenProgressSubject.ElementInstance = value; }
        }

        /// <summary>
        /// Only the child at index 0 (the frame) is measured, using the parent's specs unchanged.
        /// The splash grid and ring are not measured here.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if(this.ChildCount > 0)
            {
				MeasureChild(this.GetChildAt(0), widthMeasureSpec, heightMeasureSpec);
            }

            // The reported size is the size carried by each spec, whatever the spec mode. A width
            // spec with size 1080 yields a measured width of 1080.
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        }
    }
}
