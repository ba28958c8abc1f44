/*
 * Builds, in code, a diagnostics panel where a user picks a registered activity, starts it, and
 * inspects a stack of activity entries with controls for each running instance. The parameterless
 * constructor calls InitializeComponent, which sets Content to the ScrollViewer that GetContent
 * returns. GetContent wires a ComboBox, a Start button and an ItemsControl whose item trees the
 * Build_ methods create on demand. Every binding except the Start button's parameter resolves
 * against a DataContext this class never sets, so the caller must supply one that answers the
 * indexer keys in the paths. Shared styles and one converter come from StaticResources, which
 * creates each on first read and then reuses it.
 */
using Windows.UI.Xaml.Controls;
using System;

namespace ValsaLia.Views.Content.Diagnostics
{
    /// <summary>
    /// A user control whose Content is the scrollable panel; of the constructors shown, only the
    /// parameterless one builds it.
    /// </summary>
    public sealed class ViewActivitiesController : Windows.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Lets the Start button's CommandParameter binding name the ComboBox through an object
        /// that exists before the ComboBox does. The ComboBox's Apply callback stores itself here
        /// through the _activities setter, and from then on the binding can follow its
        /// SelectedItem. This field is shared by _activities and that binding, so replacing it
        /// after GetContent runs would separate the button from the selection.
        /// </summary>
        Windows.UI.Xaml.Data.ElementNameSubject __activitiesSubject = new Windows.UI.Xaml.Data.ElementNameSubject();

        /// <summary>
        /// Typed view of the subject's element; reads and writes go straight to
        /// __activitiesSubject, so there is no second field to keep in step.
        /// </summary>
        private Windows.UI.Xaml.Controls.ComboBox _activities
        {
            get
            {
                // A non-null element of any type other than ComboBox makes this cast throw
                // InvalidCastException.
                return (Windows.UI.Xaml.Controls.ComboBox)__activitiesSubject.ElementInstance;
            }
            set
            {
                // Setting this also updates what the Start button's ElementName binding sees,
                // because both use the same subject.
                __activitiesSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Builds the whole visual tree before the control is first used.
        /// </summary>
        public ViewActivitiesController()
        {
            // Without this call, this class never assigns Content.
            this.InitializeComponent();
        }

        /// <summary>
        /// Each call builds a fresh tree: a Cornsilk ScrollViewer holding a vertical StackPanel,
        /// with the selector row on top and the activity stack below. Each call also stores its new
        /// ComboBox in the one shared __activitiesSubject. After a second call, the Start binding
        /// from the first tree refers to the second tree's ComboBox.
        /// </summary>
        public Windows.UI.Xaml.Controls.ScrollViewer GetContent()
        {
            // The background covers the whole scrollable area, including any space below the last
            // entry.
            Windows.UI.Xaml.Controls.ScrollViewer scrollViewer = new Windows.UI.Xaml.Controls.ScrollViewer()
            {
                Background = Windows.UI.Xaml.SolidColorBrushHelper.Cornsilk
            };


            // Refers to the same ScrollViewer; Content is assigned through it further down, after
            // the StackPanel has been filled.
            Windows.UI.Xaml.Controls.ScrollViewer outterScrollViewer = scrollViewer;
            // The default vertical orientation stacks the selector row above the activity list.
            Windows.UI.Xaml.Controls.StackPanel stackPanel = new Windows.UI.Xaml.Controls.StackPanel();
            {
                // Captured once to add the selector row. The ItemsControl added later goes through
                // stackPanel.Children, which is the same collection, so the order of the Add calls
                // sets the visual order.
                Windows.UI.Xaml.Controls.UIElementCollection __stackPanel_Children_3 = stackPanel.Children;
                {
                    // Selector row. Sizes has one entry per child in order, so "*,100" gives the
                    // ComboBox whatever width is left after a fixed 100 for the Start button; in a
                    // 600-wide panel the ComboBox gets 500. The ComboBox's ItemTemplate and
                    // ItemsPanel are factories that call Build_1_ItemTemplate and
                    // Build_2_ItemsPanel each time an entry or panel is needed.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel_24 = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "*,100"
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel_24.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.ComboBox>(new Windows.UI.Xaml.Controls.ComboBox()
                        {
                            Name = "_activities",
                            HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch,
                            HorizontalContentAlignment = Windows.UI.Xaml.HorizontalAlignment.Left,
                            ItemTemplate = new Windows.UI.Xaml.DataTemplate(() => Build_1_ItemTemplate(this)),
                            ItemsPanel = new Windows.UI.Xaml.ItemsPanelTemplate(() => Build_2_ItemsPanel(this))
                        }, (c_0) =>
                        {
                            // Runs as soon as Apply hands over the new ComboBox. Because the
                            // ComboBox is stored first, the subject already holds it when the
                            // Start button's ElementName binding is created below.
                            this._activities = c_0;
                            // The path indexes the DataContext with the key ActivitesRegistry and
                            // then reads Registrations. Each registration becomes one dropdown
                            // entry drawn by Build_1_ItemTemplate, which reads Activity.Name,
                            // Depth and Group.Name from it.
                            c_0.SetBinding(Windows.UI.Xaml.Controls.ComboBox.ItemsSourceProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[ActivitesRegistry].Registrations"
                            });
                            // The style targets ComboBoxItem: it stretches each entry container
                            // and left-aligns its content, matching the ComboBox's own
                            // HorizontalContentAlignment.
                            c_0.ItemContainerStyle = StaticResources.ComboBoxStyle;
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel_24.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Content = "Start"
                        }, (c_1) =>
                        {
                            // Passes the selected registration to the Start command. Before any
                            // selection, SelectedItem is null, so the command then receives null.
                            c_1.SetBinding("CommandParameter", new Windows.UI.Xaml.Data.Binding()
                            {
                                ElementName = __activitiesSubject,
                                Path = "SelectedItem"
                            });
                            // The command comes from the DataContext's Start indexer key. With the
                            // parameter above, a press runs that command on the selected
                            // registration. Both bindings name their target property by string
                            // rather than by a dependency property field.
                            c_1.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Start]"
                            });
                        }));
                    }
                    // Added first, so the selector row sits above the activity list.
                    __stackPanel_Children_3.Add(stackPanel_24);
                }
                {
                    // Shows each entry of the DataContext's [Stack] through Build_3_ItemTemplate,
                    // giving every entry a title row and its own nested instance list.
                    Windows.UI.Xaml.Controls.ItemsControl itemsControl = new Windows.UI.Xaml.Controls.ItemsControl()
                    {
                        ItemTemplate = new Windows.UI.Xaml.DataTemplate(() => Build_3_ItemTemplate(this))
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.ItemsControl>(itemsControl, (c_3) =>
                        {
                            // Bound to the Stack indexer key; a null or empty source shows nothing
                            // here, leaving only the selector row.
                            c_3.SetBinding(Windows.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Stack]"
                            });
                        }));
                    }
                }
            }
            ((Windows.UI.Xaml.Controls.ContentControl)outterScrollViewer).Content = stackPanel;
            Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.ScrollViewer>(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.ScrollViewer>(scrollViewer, (c_5) =>
            {
            }), (c_6) =>
            {
            });
            // InitializeComponent makes this the control's Content.
            return scrollViewer;
        }

        /// <summary>
        /// Builds nothing and sets no Content, so the control stays empty; the flag's value is not
        /// read.
        /// </summary>
        public ViewActivitiesController(bool skipsInitializeComponents)
        {
        }

        /// <summary>
        /// The only link between construction and GetContent; it replaces whatever Content the
        /// control held before.
        /// </summary>
        private void InitializeComponent()
        {
            this.Content = this.GetContent();
        }

        /// <summary>
        /// Constructor the Android runtime uses to wrap an existing Java-side object; it passes the
        /// handle and ownership to the base class and builds no content.
        /// </summary>
        public ViewActivitiesController(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared resources created on first use. Each property builds its object on its first
        /// read, records that in a paired flag, and returns the cached instance on every later
        /// read. So every button using ActionButton shares one Style object, and a resource that is
        /// never read is never created.
        /// </summary>
        private class StaticResources
        {
            /// <summary>
            /// Each flag and backing-field pair below belongs to one property; the flag, not a null
            /// check, decides whether the backing field has been filled.
            /// </summary>
            static bool _MainTxtInitialized;
            static Windows.UI.Xaml.Style __MainTxtBackingField;
            static bool _ConfigTxtInitialized;
            static Windows.UI.Xaml.Style __ConfigTxtBackingField;
            static bool _InstanceTxtInitialized;
            static Windows.UI.Xaml.Style __InstanceTxtBackingField;
            static bool _ViewTxtInitialized;
            static Windows.UI.Xaml.Style __ViewTxtBackingField;
            static bool _ActionButtonInitialized;
            static Windows.UI.Xaml.Style __ActionButtonBackingField;
            static bool _ComboBoxStyleInitialized;
            static Windows.UI.Xaml.Style __ComboBoxStyleBackingField;
            static bool _BoolToVisibilityInitialized;
            static velneNex.Umbrella.Views.Converters.FromNullableBoolToVisibilityConverter __BoolToVisibilityBackingField;
            static bool _RichInstanceTemplateInitialized;
            static Windows.UI.Xaml.DataTemplate __RichInstanceTemplateBackingField;

            /// <summary>
            /// TextBlock style with a DarkCyan foreground, used for the three header fields of each
            /// instance in Build_4_RichInstanceTemplate.
            /// </summary>
            public static Windows.UI.Xaml.Style MainTxt
            {
                get
                {
                    // The first read builds the style; later reads go straight to the return.
                    if (!_MainTxtInitialized)
                    {
                        // Each Setter pairs a property name with a lambda that assigns the value
                        // directly to the target control.
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>("Foreground", (o) => {
                                    o.Foreground = Windows.UI.Xaml.SolidColorBrushHelper.DarkCyan;
                                })
                            }
                        };
                        // Nothing resets either static field, so once built the style lasts as
                        // long as the type is loaded.
                        __MainTxtBackingField = style_0;
                        _MainTxtInitialized = true;
                    }
                    return __MainTxtBackingField;
                }
            }

            /// <summary>
            /// DarkOliveGreen text for the depth and group fields in row 1 of each instance.
            /// </summary>
            public static Windows.UI.Xaml.Style ConfigTxt
            {
                get
                {
                    if (!_ConfigTxtInitialized)
                    {
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>("Foreground", (o) => {
                                    o.Foreground = Windows.UI.Xaml.SolidColorBrushHelper.DarkOliveGreen;
                                })
                            }
                        };
                        __ConfigTxtBackingField = style_0;
                        _ConfigTxtInitialized = true;
                    }
                    return __ConfigTxtBackingField;
                }
            }

            /// <summary>
            /// Olive text for the mode and [Layoutable] fields in row 2 of each instance.
            /// </summary>
            public static Windows.UI.Xaml.Style InstanceTxt
            {
                get
                {
                    if (!_InstanceTxtInitialized)
                    {
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>("Foreground", (o) => {
                                    o.Foreground = Windows.UI.Xaml.SolidColorBrushHelper.Olive;
                                })
                            }
                        };
                        __InstanceTxtBackingField = style_0;
                        _InstanceTxtInitialized = true;
                    }
                    return __InstanceTxtBackingField;
                }
            }

            /// <summary>
            /// DeepPink text for the layout fields in row 3 of each instance.
            /// </summary>
            public static Windows.UI.Xaml.Style ViewTxt
            {
                get
                {
                    if (!_ViewTxtInitialized)
                    {
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.TextBlock))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.TextBlock>("Foreground", (o) => {
                                    o.Foreground = Windows.UI.Xaml.SolidColorBrushHelper.DeepPink;
                                })
                            }
                        };
                        __ViewTxtBackingField = style_0;
                        _ViewTxtInitialized = true;
                    }
                    return __ViewTxtBackingField;
                }
            }

            /// <summary>
            /// Shared by the Start button, the Go back button and the four buttons in each instance
            /// row. It fixes the height at 25 and the minimum width at 100, so a button still
            /// measures at least 100 wide in a slot narrower than that.
            /// </summary>
            public static Windows.UI.Xaml.Style ActionButton
            {
                get
                {
                    if (!_ActionButtonInitialized)
                    {
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.Button))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("Foreground", (o) => {
                                    o.Foreground = Windows.UI.Xaml.SolidColorBrushHelper.DarkCyan;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("Background", (o) => {
                                    o.Background = Windows.UI.Xaml.SolidColorBrushHelper.LightBlue;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("Height", (o) => {
                                    o.Height = 25F;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("MinWidth", (o) => {
                                    // The Start button's fixed slot in "*,100" equals this minimum
                                    // exactly, so that button fits its slot with no spare width.
                                    o.MinWidth = 100F;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("Padding", (o) => {
                                    // The same 2 on all four sides, leaving the label 21 of the 25
                                    // height.
                                    o.Padding = new Windows.UI.Xaml.Thickness(2F);
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("FontSize", (o) => {
                                    o.FontSize = 12D;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("HorizontalAlignment", (o) => {
                                    // Stretch fills whatever width the panel slot gives above the
                                    // 100 minimum; centred content keeps the label in the middle.
                                    o.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.Button>("HorizontalContentAlignment", (o) => {
                                    o.HorizontalContentAlignment = Windows.UI.Xaml.HorizontalAlignment.Center;
                                })
                            }
                        };
                        __ActionButtonBackingField = style_0;
                        _ActionButtonInitialized = true;
                    }
                    return __ActionButtonBackingField;
                }
            }

            /// <summary>
            /// Targets ComboBoxItem, not ComboBox, so it only takes effect as an
            /// ItemContainerStyle, which is how GetContent uses it.
            /// </summary>
            public static Windows.UI.Xaml.Style ComboBoxStyle
            {
                get
                {
                    if (!_ComboBoxStyleInitialized)
                    {
                        Windows.UI.Xaml.Style style_0 = new Windows.UI.Xaml.Style(typeof(Windows.UI.Xaml.Controls.ComboBoxItem))
                        {
                            Setters = new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.ComboBoxItem>[] {
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.ComboBoxItem>("HorizontalAlignment", (o) => {
                                    o.HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch;
                                }),
                                new Windows.UI.Xaml.Setter<Windows.UI.Xaml.Controls.ComboBoxItem>("HorizontalContentAlignment", (o) => {
                                    o.HorizontalContentAlignment = Windows.UI.Xaml.HorizontalAlignment.Left;
                                })
                            }
                        };
                        __ComboBoxStyleBackingField = style_0;
                        _ComboBoxStyleInitialized = true;
                    }
                    return __ComboBoxStyleBackingField;
                }
            }

            /// <summary>
            /// Converter for the [IsVisible] and [IsActive] badge bindings; the same instance
            /// serves both.
            /// </summary>
            public static velneNex.Umbrella.Views.Converters.FromNullableBoolToVisibilityConverter BoolToVisibility
            {
                get
                {
                    if (!_BoolToVisibilityInitialized)
                    {
                        velneNex.Umbrella.Views.Converters.FromNullableBoolToVisibilityConverter fromNullableBoolToVisibilityConverter_6 =  new velneNex.Umbrella.Views.Converters.FromNullableBoolToVisibilityConverter();
                        __BoolToVisibilityBackingField = fromNullableBoolToVisibilityConverter_6;
                        _BoolToVisibilityInitialized = true;
                    }
                    return __BoolToVisibilityBackingField;
                }
            }

            /// <summary>
            /// Wraps Build_4_RichInstanceTemplate in a DataTemplate. The template object is cached,
            /// but each time an item needs it the factory builds a new Grid.
            /// </summary>
            public static Windows.UI.Xaml.DataTemplate RichInstanceTemplate
            {
                get
                {
                    if (!_RichInstanceTemplateInitialized)
                    {
                        // This factory passes no owner, unlike the templates built in GetContent,
                        // because it is created in a static context.
                        Windows.UI.Xaml.DataTemplate dataTemplate_0 = new Windows.UI.Xaml.DataTemplate(() => Build_4_RichInstanceTemplate());
                        __RichInstanceTemplateBackingField = dataTemplate_0;
                        _RichInstanceTemplateInitialized = true;
                    }
                    return __RichInstanceTemplateBackingField;
                }
            }
            /// <summary>
            /// Maps a resource key to the matching property. A C# switch compares the whole string,
            /// case-sensitively, and any other key returns null. Reading a key creates only that
            /// resource, if it does not exist yet.
            /// </summary>
            public object FindResource(string name)
            {
                switch (name)
                {
                    case "MainTxt":
                        return ViewActivitiesController.StaticResources.MainTxt;
                    case "ConfigTxt":
                        return ViewActivitiesController.StaticResources.ConfigTxt;
                    case "InstanceTxt":
                        return ViewActivitiesController.StaticResources.InstanceTxt;
                    case "ViewTxt":
                        return ViewActivitiesController.StaticResources.ViewTxt;
                    case "ActionButton":
                        return ViewActivitiesController.StaticResources.ActionButton;
                    case "ComboBoxStyle":
                        return ViewActivitiesController.StaticResources.ComboBoxStyle;
                    case "BoolToVisibility":
                        return ViewActivitiesController.StaticResources.BoolToVisibility;
                    case "RichInstanceTemplate":
                        return ViewActivitiesController.StaticResources.RichInstanceTemplate;
                }
                // Reached for any key not listed above, for example "actionbutton" in lower case.
                return null;
            }
        }

        /// <summary>
        /// Dropdown entry for one registration: a left-aligned TextBlock whose three Runs follow
        /// one another with no separator, showing the bold activity name, then the depth, then the
        /// group name. A registration named Load at depth 2 in group Main reads "Load2Main". Each
        /// call returns a new TextBlock, one per entry.
        /// </summary>
        private static Android.Views.View Build_1_ItemTemplate(object owner)
        {
            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
            {
                HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Left,
                TextAlignment = Windows.UI.Xaml.TextAlignment.Left
            };
            {
                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run()
                {
                    FontWeight = Windows.UI.Xaml.FontWeights.Bold
                }, (c_0) =>
                {
                    // Bound relative to the registration shown in this entry, not to the control's
                    // DataContext.
                    c_0.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                    {
                        Path = "Activity.Name"
                    });
                }));
                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_1) =>
                {
                    c_1.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                    {
                        Path = "Depth"
                    });
                }));
                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_2) =>
                {
                    c_2.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                    {
                        Path = "Group.Name"
                    });
                }));
            }
            return textBlock;
        }

        /// <summary>
        /// Panel for the dropdown's entries; a default StackPanel lays them out vertically.
        /// </summary>
        private static Android.Views.View Build_2_ItemsPanel(object owner)
        {
            return new Windows.UI.Xaml.Controls.StackPanel();
        }

        /// <summary>
        /// Template for each [Stack] entry. It shows a header row with the entry's Title in
        /// 20-point bold and a Go back button, then an indented list of the entry's Activities,
        /// each drawn by RichInstanceTemplate.
        /// </summary>
        private static Android.Views.View Build_3_ItemTemplate(object owner)
        {
            Windows.UI.Xaml.Controls.StackPanel stackPanel = new Windows.UI.Xaml.Controls.StackPanel();
            {
                Windows.UI.Xaml.Controls.UIElementCollection __stackPanel_Children_4 = stackPanel.Children;
                {
                    Windows.UI.Xaml.Controls.StackPanel stackPanel_9 = new Windows.UI.Xaml.Controls.StackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel_9.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            FontSize = 20D,
                            FontWeight = Windows.UI.Xaml.FontWeights.Bold
                        }, (c_7) =>
                        {
                            // Title of the stack entry, set larger than the instance text below
                            // it.
                            c_7.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "Title"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel_9.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Content = "Go back"
                        }, (c_8) =>
                        {
                            // The command is read from the stack entry itself through its Back
                            // indexer key, so each entry supplies its own back command.
                            c_8.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Back]"
                            });
                        }));
                    }
                    // The header row is added before the activity list, so it appears above it.
                    __stackPanel_Children_4.Add(stackPanel_9);
                }
                {
                    // A left margin of 10 and a right margin of 5 indent the instance list
                    // relative to the header.
                    Windows.UI.Xaml.Controls.ItemsControl itemsControl = new Windows.UI.Xaml.Controls.ItemsControl()
                    {
                        Margin = new Windows.UI.Xaml.Thickness(10F, 0F, 5F, 0F)
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.ItemsControl>(itemsControl, (c_9) =>
                        {
                            // Each element of Activities becomes one Grid from
                            // Build_4_RichInstanceTemplate, which reads Instance and several
                            // indexer keys from it.
                            c_9.SetBinding(Windows.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "Activities"
                            });
                            // One cached template serves the instance lists of all stack entries.
                            c_9.ItemTemplate = StaticResources.RichInstanceTemplate;
                        }));
                    }
                }
            }
            return stackPanel;
        }

        /// <summary>
        /// Layout for one activity instance: a Grid with five auto-height rows and two columns, 60
        /// pixels for status badges and the rest of the width for details. Row 0 spans both columns
        /// as a header, rows 1 to 4 hold details in column 1, and the badge stack fills column 0
        /// across rows 1 to 4. The 10-pixel bottom margin separates consecutive instances.
        /// </summary>
        private static Android.Views.View Build_4_RichInstanceTemplate()
        {
            Windows.UI.Xaml.Controls.Grid grid = new Windows.UI.Xaml.Controls.Grid()
            {
                Margin = new Windows.UI.Xaml.Thickness(0F, 0F, 0F, 10F)
            };
            {
                // Rows 0 to 4 are addressed by the SetRow calls below; for Auto lengths the value
                // 1 has no effect.
                grid.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition()
                {
                    Height = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Auto) /* Auto */
                });
                grid.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition()
                {
                    Height = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Auto) /* Auto */
                });
                grid.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition()
                {
                    Height = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Auto) /* Auto */
                });
                grid.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition()
                {
                    Height = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Auto) /* Auto */
                });
                grid.RowDefinitions.Add(new Windows.UI.Xaml.Controls.RowDefinition()
                {
                    Height = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Auto) /* Auto */
                });
                // Fixed 60-pixel badge column; in a 700-wide grid, column 1 gets the other 640.
                grid.ColumnDefinitions.Add(new Windows.UI.Xaml.Controls.ColumnDefinition()
                {
                    Width = new Windows.UI.Xaml.GridLength(60F, Windows.UI.Xaml.GridUnitType.Pixel)
                });
                grid.ColumnDefinitions.Add(new Windows.UI.Xaml.Controls.ColumnDefinition()
                {
                    Width = new Windows.UI.Xaml.GridLength(1F, Windows.UI.Xaml.GridUnitType.Star)
                });
                Windows.UI.Xaml.Controls.UIElementCollection __grid_Children_5 = grid.Children;
                {
                    // Header row. "320,6*,10*" gives the instance id 320 pixels and splits the
                    // rest 6 to 10 between the activity name and the view model name. With 1120
                    // available that is 320, 300 and 500.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "320,6*,10*"
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            Style = StaticResources.MainTxt
                        }, (c_10) =>
                        {
                            // Bound relative to the list entry, which must expose Instance; the id
                            // is shown in the MainTxt colour.
                            c_10.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "Instance.Id"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            Style = StaticResources.MainTxt,
                            FontWeight = Windows.UI.Xaml.FontWeights.Bold
                        }, (c_11) =>
                        {
                            // Bold marks the activity name within the header.
                            c_11.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "Instance.Activity.Name"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            Style = StaticResources.MainTxt
                        }, (c_12) =>
                        {
                            c_12.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "Instance.Activity.ViewModel.Name"
                            });
                        }));
                    }
                    // Row 0 with a column span of 2 lets the header run across the badge column as
                    // well.
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StarStackPanel>(stackPanel, (c_13) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_13, 0);
                        Windows.UI.Xaml.Controls.Grid.SetColumnSpan(c_13, 2);
                    }));
                }
                {
                    // Row 1: depth fixed at 80, the parent group's name takes what is left, group
                    // id fixed at 400. At 640 wide the middle slot gets 160.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "80,*,400"
                    };
                    {
                        Windows.UI.Xaml.Controls.UIElementCollection __stackPanel_Children_6 = stackPanel.Children;
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.ConfigTxt
                            };
                            {
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_14) =>
                                {
                                    // Depth of the instance, in the 80-pixel slot.
                                    c_14.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "Instance.Depth"
                                    });
                                }));
                            }
                            __stackPanel_Children_6.Add(textBlock);
                        }
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.ConfigTxt
                            };
                            {
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_15) =>
                                {
                                    // Two levels of Group: the name shown is that of the instance
                                    // group's own Group.
                                    c_15.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "Instance.Group.Group.Name"
                                    });
                                }));
                            }
                            __stackPanel_Children_6.Add(textBlock);
                        }
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.ConfigTxt
                            };
                            {
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_16) =>
                                {
                                    // Id of the instance group itself, next to its parent's name
                                    // in the middle slot.
                                    c_16.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "Instance.Group.Id"
                                    });
                                }));
                            }
                            __stackPanel_Children_6.Add(textBlock);
                        }
                    }
                    // Column 1 leaves column 0 free for the badges.
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StarStackPanel>(stackPanel, (c_17) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_17, 1);
                        Windows.UI.Xaml.Controls.Grid.SetColumn(c_17, 1);
                    }));
                }
                {
                    // Row 2: the mode gets 200 pixels and the [Layoutable] value gets the rest.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "200,*"
                    };
                    {
                        Windows.UI.Xaml.Controls.UIElementCollection __stackPanel_Children_7 = stackPanel.Children;
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.InstanceTxt
                            };
                            {
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_18) =>
                                {
                                    c_18.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "Instance.Mode"
                                    });
                                }));
                            }
                            __stackPanel_Children_7.Add(textBlock);
                        }
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.InstanceTxt
                            };
                            {
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_19) =>
                                {
                                    // An indexer on the list entry itself, not on Instance, unlike
                                    // the mode field beside it.
                                    c_19.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "[Layoutable]"
                                    });
                                }));
                            }
                            __stackPanel_Children_7.Add(textBlock);
                        }
                    }
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StarStackPanel>(stackPanel, (c_20) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_20, 2);
                        Windows.UI.Xaml.Controls.Grid.SetColumn(c_20, 1);
                    }));
                }
                {
                    // Row 3: after 150 for the window field, the content type and layouting info
                    // share the rest 3 to 10. At 800 wide, 650 remains, split into 150 and 500.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "3*,10*,150"
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            Style = StaticResources.ViewTxt
                        }, (c_21) =>
                        {
                            // [Layouted] is read from the list entry's indexer; ContentType and
                            // LayoutedView are both reached through it.
                            c_21.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Layouted].ContentType"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.TextBlock>(new Windows.UI.Xaml.Controls.TextBlock()
                        {
                            Style = StaticResources.ViewTxt
                        }, (c_22) =>
                        {
                            c_22.SetBinding(Windows.UI.Xaml.Controls.TextBlock.TextProperty, new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Layouted].LayoutedView.LayoutingInfos"
                            });
                        }));
                        // The same Children collection used by the two Adds above, captured here
                        // to add the third child.
                        Windows.UI.Xaml.Controls.UIElementCollection __stackPanel_Children_8 = stackPanel.Children;
                        {
                            Windows.UI.Xaml.Controls.TextBlock textBlock = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                Style = StaticResources.ViewTxt
                            };
                            {
                                // A fixed label followed by the bound id, so window 3 displays as
                                // "Window: 3".
                                textBlock.Inlines.Add(new Windows.UI.Xaml.Documents.Run()
                                {
                                    Text = "Window: "
                                });
                                textBlock.Inlines.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Documents.Run>(new Windows.UI.Xaml.Documents.Run(), (c_23) =>
                                {
                                    c_23.SetBinding(Windows.UI.Xaml.Documents.Run.TextProperty, new Windows.UI.Xaml.Data.Binding()
                                    {
                                        Path = "[Layouted].LayoutedView.WindowId"
                                    });
                                }));
                            }
                            __stackPanel_Children_8.Add(textBlock);
                        }
                    }
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StarStackPanel>(stackPanel, (c_24) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_24, 3);
                        Windows.UI.Xaml.Controls.Grid.SetColumn(c_24, 1);
                    }));
                }
                {
                    // Row 4: four equal star slots for Stop, Stop (force), Abort context and
                    // Complete context; at 640 wide each slot is 160. The first three buttons have
                    // a 5-pixel right margin to separate them; the last has none.
                    Windows.UI.Xaml.Controls.StarStackPanel stackPanel = new Windows.UI.Xaml.Controls.StarStackPanel()
                    {
                        Orientation = Windows.UI.Xaml.Orientation.Horizontal,
                        Sizes = "*,*,*,*"
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Margin = new Windows.UI.Xaml.Thickness(0F, 0F, 5F, 0F),
                            Content = "Stop"
                        }, (c_25) =>
                        {
                            // The command is read from the list entry's Stop indexer key; none of
                            // the four buttons sets a CommandParameter.
                            c_25.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[Stop]"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Margin = new Windows.UI.Xaml.Thickness(0F, 0F, 5F, 0F),
                            Content = "Stop (force)"
                        }, (c_26) =>
                        {
                            // The ForceStop key supplies a separate command from Stop, so the two
                            // buttons can act differently.
                            c_26.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[ForceStop]"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Margin = new Windows.UI.Xaml.Thickness(0F, 0F, 5F, 0F),
                            Content = "Abort context"
                        }, (c_27) =>
                        {
                            // Command from the entry's AbortContext indexer key.
                            c_27.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[AbortContext]"
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Button>(new Windows.UI.Xaml.Controls.Button()
                        {
                            Style = StaticResources.ActionButton,
                            Content = "Complete context"
                        }, (c_28) =>
                        {
                            // Command from the entry's CompleteContext indexer key; this last
                            // button has no right margin.
                            c_28.SetBinding("Command", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[CompleteContext]"
                            });
                        }));
                    }
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StarStackPanel>(stackPanel, (c_29) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_29, 4);
                        Windows.UI.Xaml.Controls.Grid.SetColumn(c_29, 1);
                    }));
                }
                {
                    // Badge stack, centred vertically within the span of rows 1 to 4 in column 0.
                    Windows.UI.Xaml.Controls.StackPanel stackPanel = new Windows.UI.Xaml.Controls.StackPanel()
                    {
                        VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center
                    };
                    {
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Border>(new Windows.UI.Xaml.Controls.Border()
                        {
                            VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
                            Background = Windows.UI.Xaml.SolidColorBrushHelper.DarkGoldenrod,
                            Child = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                TextAlignment = Windows.UI.Xaml.TextAlignment.Center,
                                Foreground = Windows.UI.Xaml.SolidColorBrushHelper.White,
                                FontWeight = Windows.UI.Xaml.FontWeights.Bold,
                                Text = "Visible"
                            }
                        }, (c_30) =>
                        {
                            // The Visible badge's Visibility follows the entry's [IsVisible] value
                            // after it passes through the shared converter.
                            c_30.SetBinding("Visibility", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[IsVisible]",
                                Converter = StaticResources.BoolToVisibility
                            });
                        }));
                        ((Windows.UI.Xaml.Controls.BatchCollection<Android.Views.View>)stackPanel.Children).Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.Border>(new Windows.UI.Xaml.Controls.Border()
                        {
                            VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
                            HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Stretch,
                            Background = Windows.UI.Xaml.SolidColorBrushHelper.DarkGreen,
                            Child = new Windows.UI.Xaml.Controls.TextBlock()
                            {
                                TextAlignment = Windows.UI.Xaml.TextAlignment.Center,
                                Foreground = Windows.UI.Xaml.SolidColorBrushHelper.White,
                                FontWeight = Windows.UI.Xaml.FontWeights.Bold,
                                Text = "Active"
                            }
                        }, (c_31) =>
                        {
                            // Same pattern for the Active badge with [IsActive]; the two bindings
                            // are independent, so none, one or both badges can show.
                            c_31.SetBinding("Visibility", new Windows.UI.Xaml.Data.Binding()
                            {
                                Path = "[IsActive]",
                                Converter = StaticResources.BoolToVisibility
                            });
                        }));
                    }
                    // No SetColumn call here, so the stack stays in column 0. Row 1 with a span of
                    // 4 covers rows 1 to 4, beside the detail rows.
                    __grid_Children_5.Add(Uno.Extensions.ObjectExtensions.Apply<Windows.UI.Xaml.Controls.StackPanel>(stackPanel, (c_32) =>
                    {
                        Windows.UI.Xaml.Controls.Grid.SetRow(c_32, 1);
                        Windows.UI.Xaml.Controls.Grid.SetRowSpan(c_32, 4);
                    }));
                }
            }
            // A new Grid is returned for each list entry that uses the template.
            return grid;
        }

    }
}
