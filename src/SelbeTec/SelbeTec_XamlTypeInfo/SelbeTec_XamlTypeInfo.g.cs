#pragma warning disable 1591

namespace SelbeTec.SelbeTec_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlTypeInfoProvider
    {
        private string[] _typeNameTable;
        private global::System.Type[] _typeTable;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    return xamlType;
                }

                int typeIndex = LookupTypeIndexByType(type);
                if(typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }                
                XamlUserType userType = xamlType as XamlUserType;
                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && userType.IsLocalType == false))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType metadataProviderType = CheckOtherMetadataProvidersForType(type);
                    if (metadataProviderType != null)
                    {
                        if (metadataProviderType.IsConstructible || xamlType == null)
                        {
                            xamlType = metadataProviderType;
                        }
                    }
                }
                if(xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }
                
                int typeIndex = LookupTypeIndexByName(typeName);
                if (typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }
                XamlUserType userType = xamlType as XamlUserType;
                if (xamlType == null || (userType != null && userType.IsReturnTypeStub && userType.IsLocalType == false))
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType metadataProviderType = CheckOtherMetadataProvidersForName(typeName);
                    if (metadataProviderType != null)
                    {
                        if (metadataProviderType.IsConstructible || xamlType == null)
                        {
                            xamlType = metadataProviderType;
                        }
                    }
                }
                if (xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }
            
            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if(string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }

            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;

            lock (_xamlMembers)
            {
                if(_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }

                xamlMember = CreateXamlMember(longMemberName);
                if(xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName,xamlMember);
                }
            }
            return xamlMember;
        }

        private void InitTypeTables()
        {
            _typeNameTable = new string[75];
            _typeNameTable[0] = "Microsoft.UI.Xaml.Controls.XamlControlsResources";
            _typeNameTable[1] = "Microsoft.UI.Xaml.ResourceDictionary";
            _typeNameTable[2] = "Object";
            _typeNameTable[3] = "Boolean";
            _typeNameTable[4] = "SelbeTec.Views.ShellPage";
            _typeNameTable[5] = "Microsoft.UI.Xaml.Controls.Page";
            _typeNameTable[6] = "Microsoft.UI.Xaml.Controls.UserControl";
            _typeNameTable[7] = "SelbeTec.ViewModels.ShellViewModel";
            _typeNameTable[8] = "CommunityToolkit.Mvvm.ComponentModel.ObservableObject";
            _typeNameTable[9] = "SelbeTec.MainWindow";
            _typeNameTable[10] = "Microsoft.UI.Xaml.Window";
            _typeNameTable[11] = "SelbeTec.ViewModels.PixelBarSessionViewModel";
            _typeNameTable[12] = "SelbeTec.Views.AboutPage";
            _typeNameTable[13] = "Microsoft.UI.Xaml.Controls.InfoBar";
            _typeNameTable[14] = "Microsoft.UI.Xaml.Controls.Control";
            _typeNameTable[15] = "Microsoft.UI.Xaml.Controls.InfoBarSeverity";
            _typeNameTable[16] = "System.Enum";
            _typeNameTable[17] = "System.ValueType";
            _typeNameTable[18] = "String";
            _typeNameTable[19] = "Microsoft.UI.Xaml.Controls.Primitives.ButtonBase";
            _typeNameTable[20] = "System.Windows.Input.ICommand";
            _typeNameTable[21] = "Microsoft.UI.Xaml.Style";
            _typeNameTable[22] = "Microsoft.UI.Xaml.DataTemplate";
            _typeNameTable[23] = "Microsoft.UI.Xaml.Controls.IconSource";
            _typeNameTable[24] = "Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings";
            _typeNameTable[25] = "Microsoft.UI.Xaml.DependencyObject";
            _typeNameTable[26] = "Microsoft.UI.Xaml.Controls.ColorPicker";
            _typeNameTable[27] = "Windows.UI.Color";
            _typeNameTable[28] = "Microsoft.UI.Xaml.Controls.ColorSpectrumComponents";
            _typeNameTable[29] = "Microsoft.UI.Xaml.Controls.ColorSpectrumShape";
            _typeNameTable[30] = "Int32";
            _typeNameTable[31] = "Microsoft.UI.Xaml.Controls.Orientation";
            _typeNameTable[32] = "System.Nullable`1<Windows.UI.Color>";
            _typeNameTable[33] = "SelbeTec.Views.AmbientLightPage";
            _typeNameTable[34] = "SelbeTec.ViewModels.AmbientLightViewModel";
            _typeNameTable[35] = "SelbeTec.ViewModels.SessionViewModelBase";
            _typeNameTable[36] = "CommunityToolkit.WinUI.Controls.SettingsCard";
            _typeNameTable[37] = "Microsoft.UI.Xaml.Controls.ContentControl";
            _typeNameTable[38] = "Microsoft.UI.Xaml.Controls.IconElement";
            _typeNameTable[39] = "CommunityToolkit.WinUI.Controls.ContentAlignment";
            _typeNameTable[40] = "SelbeTec.Views.DeviceSettingsPage";
            _typeNameTable[41] = "SelbeTec.ViewModels.DeviceSettingsViewModel";
            _typeNameTable[42] = "Microsoft.UI.Xaml.Controls.RadioButtons";
            _typeNameTable[43] = "System.Collections.Generic.IList`1<Object>";
            _typeNameTable[44] = "SelbeTec.Views.HomePage";
            _typeNameTable[45] = "SelbeTec.ViewModels.HomeViewModel";
            _typeNameTable[46] = "Microsoft.UI.Xaml.Controls.NumberBox";
            _typeNameTable[47] = "Double";
            _typeNameTable[48] = "Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode";
            _typeNameTable[49] = "Windows.Globalization.NumberFormatting.INumberFormatter2";
            _typeNameTable[50] = "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase";
            _typeNameTable[51] = "Microsoft.UI.Xaml.Media.SolidColorBrush";
            _typeNameTable[52] = "Microsoft.UI.Xaml.TextReadingOrder";
            _typeNameTable[53] = "Microsoft.UI.Xaml.Controls.NumberBoxValidationMode";
            _typeNameTable[54] = "SelbeTec.Views.LyricsPage";
            _typeNameTable[55] = "SelbeTec.ViewModels.LyricsViewModel";
            _typeNameTable[56] = "SelbeTec.Views.PixelScreenPage";
            _typeNameTable[57] = "SelbeTec.ViewModels.PixelScreenViewModel";
            _typeNameTable[58] = "Microsoft.UI.Xaml.Controls.NavigationView";
            _typeNameTable[59] = "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode";
            _typeNameTable[60] = "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible";
            _typeNameTable[61] = "Microsoft.UI.Xaml.Controls.AutoSuggestBox";
            _typeNameTable[62] = "Microsoft.UI.Xaml.UIElement";
            _typeNameTable[63] = "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode";
            _typeNameTable[64] = "Microsoft.UI.Xaml.Controls.StyleSelector";
            _typeNameTable[65] = "Microsoft.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[66] = "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode";
            _typeNameTable[67] = "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus";
            _typeNameTable[68] = "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled";
            _typeNameTable[69] = "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings";
            _typeNameTable[70] = "Microsoft.UI.Xaml.Controls.NavigationViewItem";
            _typeNameTable[71] = "Microsoft.UI.Xaml.Controls.NavigationViewItemBase";
            _typeNameTable[72] = "Microsoft.UI.Xaml.Controls.InfoBadge";
            _typeNameTable[73] = "Microsoft.UI.Xaml.Controls.TreeViewNode";
            _typeNameTable[74] = "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>";

            _typeTable = new global::System.Type[75];
            _typeTable[0] = typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources);
            _typeTable[1] = typeof(global::Microsoft.UI.Xaml.ResourceDictionary);
            _typeTable[2] = typeof(object);
            _typeTable[3] = typeof(bool);
            _typeTable[4] = typeof(global::SelbeTec.Views.ShellPage);
            _typeTable[5] = typeof(global::Microsoft.UI.Xaml.Controls.Page);
            _typeTable[6] = typeof(global::Microsoft.UI.Xaml.Controls.UserControl);
            _typeTable[7] = typeof(global::SelbeTec.ViewModels.ShellViewModel);
            _typeTable[8] = typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject);
            _typeTable[9] = typeof(global::SelbeTec.MainWindow);
            _typeTable[10] = typeof(global::Microsoft.UI.Xaml.Window);
            _typeTable[11] = typeof(global::SelbeTec.ViewModels.PixelBarSessionViewModel);
            _typeTable[12] = typeof(global::SelbeTec.Views.AboutPage);
            _typeTable[13] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBar);
            _typeTable[14] = typeof(global::Microsoft.UI.Xaml.Controls.Control);
            _typeTable[15] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity);
            _typeTable[16] = typeof(global::System.Enum);
            _typeTable[17] = typeof(global::System.ValueType);
            _typeTable[18] = typeof(string);
            _typeTable[19] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase);
            _typeTable[20] = typeof(global::System.Windows.Input.ICommand);
            _typeTable[21] = typeof(global::Microsoft.UI.Xaml.Style);
            _typeTable[22] = typeof(global::Microsoft.UI.Xaml.DataTemplate);
            _typeTable[23] = typeof(global::Microsoft.UI.Xaml.Controls.IconSource);
            _typeTable[24] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings);
            _typeTable[25] = typeof(global::Microsoft.UI.Xaml.DependencyObject);
            _typeTable[26] = typeof(global::Microsoft.UI.Xaml.Controls.ColorPicker);
            _typeTable[27] = typeof(global::Windows.UI.Color);
            _typeTable[28] = typeof(global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents);
            _typeTable[29] = typeof(global::Microsoft.UI.Xaml.Controls.ColorSpectrumShape);
            _typeTable[30] = typeof(int);
            _typeTable[31] = typeof(global::Microsoft.UI.Xaml.Controls.Orientation);
            _typeTable[32] = typeof(global::System.Nullable<global::Windows.UI.Color>);
            _typeTable[33] = typeof(global::SelbeTec.Views.AmbientLightPage);
            _typeTable[34] = typeof(global::SelbeTec.ViewModels.AmbientLightViewModel);
            _typeTable[35] = typeof(global::SelbeTec.ViewModels.SessionViewModelBase);
            _typeTable[36] = typeof(global::CommunityToolkit.WinUI.Controls.SettingsCard);
            _typeTable[37] = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl);
            _typeTable[38] = typeof(global::Microsoft.UI.Xaml.Controls.IconElement);
            _typeTable[39] = typeof(global::CommunityToolkit.WinUI.Controls.ContentAlignment);
            _typeTable[40] = typeof(global::SelbeTec.Views.DeviceSettingsPage);
            _typeTable[41] = typeof(global::SelbeTec.ViewModels.DeviceSettingsViewModel);
            _typeTable[42] = typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons);
            _typeTable[43] = typeof(global::System.Collections.Generic.IList<object>);
            _typeTable[44] = typeof(global::SelbeTec.Views.HomePage);
            _typeTable[45] = typeof(global::SelbeTec.ViewModels.HomeViewModel);
            _typeTable[46] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBox);
            _typeTable[47] = typeof(double);
            _typeTable[48] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode);
            _typeTable[49] = typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2);
            _typeTable[50] = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase);
            _typeTable[51] = typeof(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
            _typeTable[52] = typeof(global::Microsoft.UI.Xaml.TextReadingOrder);
            _typeTable[53] = typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode);
            _typeTable[54] = typeof(global::SelbeTec.Views.LyricsPage);
            _typeTable[55] = typeof(global::SelbeTec.ViewModels.LyricsViewModel);
            _typeTable[56] = typeof(global::SelbeTec.Views.PixelScreenPage);
            _typeTable[57] = typeof(global::SelbeTec.ViewModels.PixelScreenViewModel);
            _typeTable[58] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationView);
            _typeTable[59] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode);
            _typeTable[60] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible);
            _typeTable[61] = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox);
            _typeTable[62] = typeof(global::Microsoft.UI.Xaml.UIElement);
            _typeTable[63] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode);
            _typeTable[64] = typeof(global::Microsoft.UI.Xaml.Controls.StyleSelector);
            _typeTable[65] = typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[66] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode);
            _typeTable[67] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus);
            _typeTable[68] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled);
            _typeTable[69] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings);
            _typeTable[70] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem);
            _typeTable[71] = typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase);
            _typeTable[72] = typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge);
            _typeTable[73] = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode);
            _typeTable[74] = typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable==null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeNameTable.Length; i++)
            {
                if(0 == string.CompareOrdinal(_typeNameTable[i],typeName))
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable==null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources();} 
        private object Activate_4_ShellPage() { return new global::SelbeTec.Views.ShellPage();} 
        private object Activate_7_ShellViewModel() { return new global::SelbeTec.ViewModels.ShellViewModel();} 
        private object Activate_9_MainWindow() { return new global::SelbeTec.MainWindow();} 
        private object Activate_11_PixelBarSessionViewModel() { return new global::SelbeTec.ViewModels.PixelBarSessionViewModel();} 
        private object Activate_12_AboutPage() { return new global::SelbeTec.Views.AboutPage();} 
        private object Activate_13_InfoBar() { return new global::Microsoft.UI.Xaml.Controls.InfoBar();} 
        private object Activate_24_InfoBarTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings();} 
        private object Activate_26_ColorPicker() { return new global::Microsoft.UI.Xaml.Controls.ColorPicker();} 
        private object Activate_33_AmbientLightPage() { return new global::SelbeTec.Views.AmbientLightPage();} 
        private object Activate_36_SettingsCard() { return new global::CommunityToolkit.WinUI.Controls.SettingsCard();} 
        private object Activate_40_DeviceSettingsPage() { return new global::SelbeTec.Views.DeviceSettingsPage();} 
        private object Activate_42_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons();} 
        private object Activate_44_HomePage() { return new global::SelbeTec.Views.HomePage();} 
        private object Activate_46_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox();} 
        private object Activate_54_LyricsPage() { return new global::SelbeTec.Views.LyricsPage();} 
        private object Activate_56_PixelScreenPage() { return new global::SelbeTec.Views.PixelScreenPage();} 
        private object Activate_58_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView();} 
        private object Activate_69_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();} 
        private object Activate_70_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();} 
        private object Activate_72_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge();} 
        private object Activate_73_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode();} 
        private void StaticInitializer_0_XamlControlsResources() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources).TypeHandle);} 
        private void StaticInitializer_4_ShellPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.ShellPage).TypeHandle);} 
        private void StaticInitializer_7_ShellViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.ShellViewModel).TypeHandle);} 
        private void StaticInitializer_8_ObservableObject() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject).TypeHandle);} 
        private void StaticInitializer_9_MainWindow() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.MainWindow).TypeHandle);} 
        private void StaticInitializer_11_PixelBarSessionViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.PixelBarSessionViewModel).TypeHandle);} 
        private void StaticInitializer_12_AboutPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.AboutPage).TypeHandle);} 
        private void StaticInitializer_13_InfoBar() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBar).TypeHandle);} 
        private void StaticInitializer_15_InfoBarSeverity() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity).TypeHandle);} 
        private void StaticInitializer_16_Enum() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle);} 
        private void StaticInitializer_17_ValueType() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle);} 
        private void StaticInitializer_20_ICommand() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Windows.Input.ICommand).TypeHandle);} 
        private void StaticInitializer_24_InfoBarTemplateSettings() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings).TypeHandle);} 
        private void StaticInitializer_26_ColorPicker() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ColorPicker).TypeHandle);} 
        private void StaticInitializer_27_Color() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle);} 
        private void StaticInitializer_28_ColorSpectrumComponents() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents).TypeHandle);} 
        private void StaticInitializer_29_ColorSpectrumShape() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ColorSpectrumShape).TypeHandle);} 
        private void StaticInitializer_32_Nullable() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::Windows.UI.Color>).TypeHandle);} 
        private void StaticInitializer_33_AmbientLightPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.AmbientLightPage).TypeHandle);} 
        private void StaticInitializer_34_AmbientLightViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.AmbientLightViewModel).TypeHandle);} 
        private void StaticInitializer_35_SessionViewModelBase() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.SessionViewModelBase).TypeHandle);} 
        private void StaticInitializer_36_SettingsCard() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.SettingsCard).TypeHandle);} 
        private void StaticInitializer_39_ContentAlignment() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.ContentAlignment).TypeHandle);} 
        private void StaticInitializer_40_DeviceSettingsPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.DeviceSettingsPage).TypeHandle);} 
        private void StaticInitializer_41_DeviceSettingsViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.DeviceSettingsViewModel).TypeHandle);} 
        private void StaticInitializer_42_RadioButtons() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons).TypeHandle);} 
        private void StaticInitializer_43_IList() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<object>).TypeHandle);} 
        private void StaticInitializer_44_HomePage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.HomePage).TypeHandle);} 
        private void StaticInitializer_45_HomeViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.HomeViewModel).TypeHandle);} 
        private void StaticInitializer_46_NumberBox() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBox).TypeHandle);} 
        private void StaticInitializer_48_NumberBoxSpinButtonPlacementMode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode).TypeHandle);} 
        private void StaticInitializer_49_INumberFormatter2() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2).TypeHandle);} 
        private void StaticInitializer_53_NumberBoxValidationMode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode).TypeHandle);} 
        private void StaticInitializer_54_LyricsPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.LyricsPage).TypeHandle);} 
        private void StaticInitializer_55_LyricsViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.LyricsViewModel).TypeHandle);} 
        private void StaticInitializer_56_PixelScreenPage() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.Views.PixelScreenPage).TypeHandle);} 
        private void StaticInitializer_57_PixelScreenViewModel() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SelbeTec.ViewModels.PixelScreenViewModel).TypeHandle);} 
        private void StaticInitializer_58_NavigationView() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationView).TypeHandle);} 
        private void StaticInitializer_59_NavigationViewPaneDisplayMode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode).TypeHandle);} 
        private void StaticInitializer_60_NavigationViewBackButtonVisible() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible).TypeHandle);} 
        private void StaticInitializer_63_NavigationViewDisplayMode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode).TypeHandle);} 
        private void StaticInitializer_66_NavigationViewOverflowLabelMode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode).TypeHandle);} 
        private void StaticInitializer_67_NavigationViewSelectionFollowsFocus() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus).TypeHandle);} 
        private void StaticInitializer_68_NavigationViewShoulderNavigationEnabled() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled).TypeHandle);} 
        private void StaticInitializer_69_NavigationViewTemplateSettings() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings).TypeHandle);} 
        private void StaticInitializer_70_NavigationViewItem() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem).TypeHandle);} 
        private void StaticInitializer_71_NavigationViewItemBase() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase).TypeHandle);} 
        private void StaticInitializer_72_InfoBadge() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge).TypeHandle);} 
        private void StaticInitializer_73_TreeViewNode() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode).TypeHandle);} 
        private void StaticInitializer_74_IList() {global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.TreeViewNode>).TypeHandle);} 
        private void MapAdd_0_XamlControlsResources(object instance, object key, object item)
        { 
            global::System.Collections.Generic.IDictionary<object, object> collection = (global::System.Collections.Generic.IDictionary<object, object>)instance;
            global::System.Object collectionKey = (global::System.Object)key;
            global::System.Object collectionItem = (global::System.Object)item;
            collection.Add(collectionKey, collectionItem);
        } 
        private void VectorAdd_43_IList(object instance, object item)
        { 
            global::System.Collections.Generic.ICollection<object> collection = (global::System.Collections.Generic.ICollection<object>)instance;
            global::System.Object collectionItem = (global::System.Object)item;
            collection.Add(collectionItem);
        } 
        private void VectorAdd_74_IList(object instance, object item)
        { 
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            global::Microsoft.UI.Xaml.Controls.TreeViewNode collectionItem = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(collectionItem);
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];
            
            switch (typeIndex)
            {
            case 0:                                           // Microsoft.UI.Xaml.Controls.XamlControlsResources
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                    userType.Activator = Activate_0_XamlControlsResources;
                    userType.StaticInitializer = StaticInitializer_0_XamlControlsResources;
                    userType.DictionaryAdd = MapAdd_0_XamlControlsResources;
                    userType.AddMemberName("UseCompactResources");
                    xamlType=userType;
                }
                break; 

            case 1:                                           // Microsoft.UI.Xaml.ResourceDictionary
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 2:                                           // Object
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 3:                                           // Boolean
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 4:                                           // SelbeTec.Views.ShellPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_4_ShellPage;
                    userType.StaticInitializer = StaticInitializer_4_ShellPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 5:                                           // Microsoft.UI.Xaml.Controls.Page
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 6:                                           // Microsoft.UI.Xaml.Controls.UserControl
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 7:                                           // SelbeTec.ViewModels.ShellViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    userType.StaticInitializer = StaticInitializer_7_ShellViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 8:                                           // CommunityToolkit.Mvvm.ComponentModel.ObservableObject
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_8_ObservableObject;
                    xamlType=userType;
                }
                break; 

            case 9:                                           // SelbeTec.MainWindow
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    userType.Activator = Activate_9_MainWindow;
                    userType.StaticInitializer = StaticInitializer_9_MainWindow;
                    userType.AddMemberName("Session");
                    userType.AddMemberName("IsBackgroundRunning");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 10:                                          // Microsoft.UI.Xaml.Window
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 11:                                          // SelbeTec.ViewModels.PixelBarSessionViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    userType.StaticInitializer = StaticInitializer_11_PixelBarSessionViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 12:                                          // SelbeTec.Views.AboutPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_12_AboutPage;
                    userType.StaticInitializer = StaticInitializer_12_AboutPage;
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 13:                                          // Microsoft.UI.Xaml.Controls.InfoBar
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_13_InfoBar;
                    userType.StaticInitializer = StaticInitializer_13_InfoBar;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("IsOpen");
                    userType.AddMemberName("IsClosable");
                    userType.AddMemberName("Severity");
                    userType.AddMemberName("Title");
                    userType.AddMemberName("Message");
                    userType.AddMemberName("ActionButton");
                    userType.AddMemberName("CloseButtonCommand");
                    userType.AddMemberName("CloseButtonCommandParameter");
                    userType.AddMemberName("CloseButtonStyle");
                    userType.AddMemberName("ContentTemplate");
                    userType.AddMemberName("IconSource");
                    userType.AddMemberName("IsIconVisible");
                    userType.AddMemberName("TemplateSettings");
                    xamlType=userType;
                }
                break; 

            case 14:                                          // Microsoft.UI.Xaml.Controls.Control
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 15:                                          // Microsoft.UI.Xaml.Controls.InfoBarSeverity
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_15_InfoBarSeverity;
                    userType.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                    userType.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                    userType.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                    userType.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                    xamlType=userType;
                }
                break; 

            case 16:                                          // System.Enum
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.StaticInitializer = StaticInitializer_16_Enum;
                    xamlType=userType;
                }
                break; 

            case 17:                                          // System.ValueType
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                    userType.StaticInitializer = StaticInitializer_17_ValueType;
                    xamlType=userType;
                }
                break; 

            case 18:                                          // String
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 19:                                          // Microsoft.UI.Xaml.Controls.Primitives.ButtonBase
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 20:                                          // System.Windows.Input.ICommand
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = StaticInitializer_20_ICommand;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 21:                                          // Microsoft.UI.Xaml.Style
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 22:                                          // Microsoft.UI.Xaml.DataTemplate
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 23:                                          // Microsoft.UI.Xaml.Controls.IconSource
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 24:                                          // Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = StaticInitializer_24_InfoBarTemplateSettings;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 25:                                          // Microsoft.UI.Xaml.DependencyObject
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 26:                                          // Microsoft.UI.Xaml.Controls.ColorPicker
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_26_ColorPicker;
                    userType.StaticInitializer = StaticInitializer_26_ColorPicker;
                    userType.AddMemberName("Color");
                    userType.AddMemberName("IsMoreButtonVisible");
                    userType.AddMemberName("ColorSpectrumComponents");
                    userType.AddMemberName("ColorSpectrumShape");
                    userType.AddMemberName("IsAlphaEnabled");
                    userType.AddMemberName("IsAlphaSliderVisible");
                    userType.AddMemberName("IsAlphaTextInputVisible");
                    userType.AddMemberName("IsColorChannelTextInputVisible");
                    userType.AddMemberName("IsColorPreviewVisible");
                    userType.AddMemberName("IsColorSliderVisible");
                    userType.AddMemberName("IsColorSpectrumVisible");
                    userType.AddMemberName("IsHexInputVisible");
                    userType.AddMemberName("MaxHue");
                    userType.AddMemberName("MaxSaturation");
                    userType.AddMemberName("MaxValue");
                    userType.AddMemberName("MinHue");
                    userType.AddMemberName("MinSaturation");
                    userType.AddMemberName("MinValue");
                    userType.AddMemberName("Orientation");
                    userType.AddMemberName("PreviousColor");
                    xamlType=userType;
                }
                break; 

            case 27:                                          // Windows.UI.Color
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.StaticInitializer = StaticInitializer_27_Color;
                    xamlType=userType;
                }
                break; 

            case 28:                                          // Microsoft.UI.Xaml.Controls.ColorSpectrumComponents
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_28_ColorSpectrumComponents;
                    userType.AddEnumValue("HueValue", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.HueValue);
                    userType.AddEnumValue("ValueHue", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.ValueHue);
                    userType.AddEnumValue("HueSaturation", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.HueSaturation);
                    userType.AddEnumValue("SaturationHue", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.SaturationHue);
                    userType.AddEnumValue("SaturationValue", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.SaturationValue);
                    userType.AddEnumValue("ValueSaturation", global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents.ValueSaturation);
                    xamlType=userType;
                }
                break; 

            case 29:                                          // Microsoft.UI.Xaml.Controls.ColorSpectrumShape
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_29_ColorSpectrumShape;
                    userType.AddEnumValue("Box", global::Microsoft.UI.Xaml.Controls.ColorSpectrumShape.Box);
                    userType.AddEnumValue("Ring", global::Microsoft.UI.Xaml.Controls.ColorSpectrumShape.Ring);
                    xamlType=userType;
                }
                break; 

            case 30:                                          // Int32
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 31:                                          // Microsoft.UI.Xaml.Controls.Orientation
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 32:                                          // System.Nullable`1
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("Windows.UI.Color"));
                    userType.BoxInstance = userType.BoxType<global::Windows.UI.Color>;
                    userType.StaticInitializer = StaticInitializer_32_Nullable;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 33:                                          // SelbeTec.Views.AmbientLightPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_33_AmbientLightPage;
                    userType.StaticInitializer = StaticInitializer_33_AmbientLightPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 34:                                          // SelbeTec.ViewModels.AmbientLightViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("SelbeTec.ViewModels.SessionViewModelBase"));
                    userType.StaticInitializer = StaticInitializer_34_AmbientLightViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 35:                                          // SelbeTec.ViewModels.SessionViewModelBase
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    userType.StaticInitializer = StaticInitializer_35_SessionViewModelBase;
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 36:                                          // CommunityToolkit.WinUI.Controls.SettingsCard
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ButtonBase"));
                    userType.Activator = Activate_36_SettingsCard;
                    userType.StaticInitializer = StaticInitializer_36_SettingsCard;
                    userType.AddMemberName("Header");
                    userType.AddMemberName("Description");
                    userType.AddMemberName("HeaderIcon");
                    userType.AddMemberName("ActionIcon");
                    userType.AddMemberName("ActionIconToolTip");
                    userType.AddMemberName("IsClickEnabled");
                    userType.AddMemberName("ContentAlignment");
                    userType.AddMemberName("IsActionIconVisible");
                    xamlType=userType;
                }
                break; 

            case 37:                                          // Microsoft.UI.Xaml.Controls.ContentControl
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 38:                                          // Microsoft.UI.Xaml.Controls.IconElement
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 39:                                          // CommunityToolkit.WinUI.Controls.ContentAlignment
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_39_ContentAlignment;
                    userType.AddEnumValue("Right", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Right);
                    userType.AddEnumValue("Left", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Left);
                    userType.AddEnumValue("Vertical", global::CommunityToolkit.WinUI.Controls.ContentAlignment.Vertical);
                    xamlType=userType;
                }
                break; 

            case 40:                                          // SelbeTec.Views.DeviceSettingsPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_40_DeviceSettingsPage;
                    userType.StaticInitializer = StaticInitializer_40_DeviceSettingsPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 41:                                          // SelbeTec.ViewModels.DeviceSettingsViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("SelbeTec.ViewModels.SessionViewModelBase"));
                    userType.StaticInitializer = StaticInitializer_41_DeviceSettingsViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 42:                                          // Microsoft.UI.Xaml.Controls.RadioButtons
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_42_RadioButtons;
                    userType.StaticInitializer = StaticInitializer_42_RadioButtons;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                    userType.AddMemberName("Items");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("MaxColumns");
                    userType.AddMemberName("SelectedItem");
                    xamlType=userType;
                }
                break; 

            case 43:                                          // System.Collections.Generic.IList`1
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = StaticInitializer_43_IList;
                    userType.CollectionAdd = VectorAdd_43_IList;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 44:                                          // SelbeTec.Views.HomePage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_44_HomePage;
                    userType.StaticInitializer = StaticInitializer_44_HomePage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 45:                                          // SelbeTec.ViewModels.HomeViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("SelbeTec.ViewModels.SessionViewModelBase"));
                    userType.StaticInitializer = StaticInitializer_45_HomeViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 46:                                          // Microsoft.UI.Xaml.Controls.NumberBox
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_46_NumberBox;
                    userType.StaticInitializer = StaticInitializer_46_NumberBox;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("Minimum");
                    userType.AddMemberName("Maximum");
                    userType.AddMemberName("SpinButtonPlacementMode");
                    userType.AddMemberName("AcceptsExpression");
                    userType.AddMemberName("Description");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsWrapEnabled");
                    userType.AddMemberName("LargeChange");
                    userType.AddMemberName("NumberFormatter");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                    userType.AddMemberName("SelectionFlyout");
                    userType.AddMemberName("SelectionHighlightColor");
                    userType.AddMemberName("SmallChange");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("TextReadingOrder");
                    userType.AddMemberName("ValidationMode");
                    xamlType=userType;
                }
                break; 

            case 47:                                          // Double
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 48:                                          // Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_48_NumberBoxSpinButtonPlacementMode;
                    userType.AddEnumValue("Hidden", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                    userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                    userType.AddEnumValue("Inline", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                    xamlType=userType;
                }
                break; 

            case 49:                                          // Windows.Globalization.NumberFormatting.INumberFormatter2
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = StaticInitializer_49_INumberFormatter2;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 50:                                          // Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 51:                                          // Microsoft.UI.Xaml.Media.SolidColorBrush
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 52:                                          // Microsoft.UI.Xaml.TextReadingOrder
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 53:                                          // Microsoft.UI.Xaml.Controls.NumberBoxValidationMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_53_NumberBoxValidationMode;
                    userType.AddEnumValue("InvalidInputOverwritten", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                    userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                    xamlType=userType;
                }
                break; 

            case 54:                                          // SelbeTec.Views.LyricsPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_54_LyricsPage;
                    userType.StaticInitializer = StaticInitializer_54_LyricsPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 55:                                          // SelbeTec.ViewModels.LyricsViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("SelbeTec.ViewModels.SessionViewModelBase"));
                    userType.StaticInitializer = StaticInitializer_55_LyricsViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 56:                                          // SelbeTec.Views.PixelScreenPage
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_56_PixelScreenPage;
                    userType.StaticInitializer = StaticInitializer_56_PixelScreenPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 57:                                          // SelbeTec.ViewModels.PixelScreenViewModel
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("SelbeTec.ViewModels.SessionViewModelBase"));
                    userType.StaticInitializer = StaticInitializer_57_PixelScreenViewModel;
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType=userType;
                }
                break; 

            case 58:                                          // Microsoft.UI.Xaml.Controls.NavigationView
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = Activate_58_NavigationView;
                    userType.StaticInitializer = StaticInitializer_58_NavigationView;
                    userType.AddMemberName("PaneDisplayMode");
                    userType.AddMemberName("IsBackButtonVisible");
                    userType.AddMemberName("IsSettingsVisible");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("AlwaysShowHeader");
                    userType.AddMemberName("AutoSuggestBox");
                    userType.AddMemberName("CompactModeThresholdWidth");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("ContentOverlay");
                    userType.AddMemberName("DisplayMode");
                    userType.AddMemberName("ExpandedModeThresholdWidth");
                    userType.AddMemberName("FooterMenuItems");
                    userType.AddMemberName("FooterMenuItemsSource");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsBackEnabled");
                    userType.AddMemberName("IsPaneOpen");
                    userType.AddMemberName("IsPaneToggleButtonVisible");
                    userType.AddMemberName("IsPaneVisible");
                    userType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    userType.AddMemberName("MenuItemContainerStyle");
                    userType.AddMemberName("MenuItemContainerStyleSelector");
                    userType.AddMemberName("MenuItemTemplate");
                    userType.AddMemberName("MenuItemTemplateSelector");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("OpenPaneLength");
                    userType.AddMemberName("OverflowLabelMode");
                    userType.AddMemberName("PaneCustomContent");
                    userType.AddMemberName("PaneFooter");
                    userType.AddMemberName("PaneHeader");
                    userType.AddMemberName("PaneTitle");
                    userType.AddMemberName("PaneToggleButtonStyle");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("SelectionFollowsFocus");
                    userType.AddMemberName("SettingsItem");
                    userType.AddMemberName("ShoulderNavigationEnabled");
                    userType.AddMemberName("TemplateSettings");
                    xamlType=userType;
                }
                break; 

            case 59:                                          // Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_59_NavigationViewPaneDisplayMode;
                    userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    userType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    userType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    userType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    userType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType=userType;
                }
                break; 

            case 60:                                          // Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_60_NavigationViewBackButtonVisible;
                    userType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    userType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType=userType;
                }
                break; 

            case 61:                                          // Microsoft.UI.Xaml.Controls.AutoSuggestBox
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 62:                                          // Microsoft.UI.Xaml.UIElement
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 63:                                          // Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_63_NavigationViewDisplayMode;
                    userType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    userType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType=userType;
                }
                break; 

            case 64:                                          // Microsoft.UI.Xaml.Controls.StyleSelector
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 65:                                          // Microsoft.UI.Xaml.Controls.DataTemplateSelector
                xamlType = new XamlSystemBaseType(typeName, type);
                break;

            case 66:                                          // Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_66_NavigationViewOverflowLabelMode;
                    userType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    userType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType=userType;
                }
                break; 

            case 67:                                          // Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_67_NavigationViewSelectionFollowsFocus;
                    userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    userType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType=userType;
                }
                break; 

            case 68:                                          // Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                    userType.StaticInitializer = StaticInitializer_68_NavigationViewShoulderNavigationEnabled;
                    userType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    userType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    userType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType=userType;
                }
                break; 

            case 69:                                          // Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.StaticInitializer = StaticInitializer_69_NavigationViewTemplateSettings;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 70:                                          // Microsoft.UI.Xaml.Controls.NavigationViewItem
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    userType.Activator = Activate_70_NavigationViewItem;
                    userType.StaticInitializer = StaticInitializer_70_NavigationViewItem;
                    userType.AddMemberName("Icon");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("InfoBadge");
                    userType.AddMemberName("IsChildSelected");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("SelectsOnInvoked");
                    xamlType=userType;
                }
                break; 

            case 71:                                          // Microsoft.UI.Xaml.Controls.NavigationViewItemBase
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.StaticInitializer = StaticInitializer_71_NavigationViewItemBase;
                    userType.AddMemberName("IsSelected");
                    xamlType=userType;
                }
                break; 

            case 72:                                          // Microsoft.UI.Xaml.Controls.InfoBadge
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.StaticInitializer = StaticInitializer_72_InfoBadge;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            case 73:                                          // Microsoft.UI.Xaml.Controls.TreeViewNode
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.Activator = Activate_73_TreeViewNode;
                    userType.StaticInitializer = StaticInitializer_73_TreeViewNode;
                    userType.AddMemberName("Children");
                    userType.AddMemberName("Content");
                    userType.AddMemberName("Depth");
                    userType.AddMemberName("HasChildren");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("Parent");
                    userType.SetIsBindable();
                    xamlType=userType;
                }
                break; 

            case 74:                                          // System.Collections.Generic.IList`1
                {
                    XamlUserType userType = new XamlUserType(this, typeName, type, null);
                    userType.StaticInitializer = StaticInitializer_74_IList;
                    userType.CollectionAdd = VectorAdd_74_IList;
                    userType.SetIsReturnTypeStub();
                    xamlType=userType;
                }
                break; 

            }
            return xamlType;
        }

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        { 
            get 
            {
                if(_otherProviders==null)
                { 
                    var otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xamlControlsXamlMetaDataProvider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(xamlControlsXamlMetaDataProvider);
                    xamlControlsXamlMetaDataProvider = new global::CommunityToolkit.WinUI.Controls.SettingsControlsRns.CommunityToolkit_WinUI_Controls_SettingsControls_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(xamlControlsXamlMetaDataProvider);
                    _otherProviders = otherProviders;
                } 
                return _otherProviders; 
            }
        }
        
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        { 
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null; 
            global::Microsoft.UI.Xaml.Markup.IXamlType incompleteXamlType = null; 

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders) 
            {
                foundXamlType = xmp.GetXamlType(typeName);
                if(foundXamlType!=null)
                {
                    if(foundXamlType.IsConstructible)
                    {
                        return foundXamlType; 
                    }
                    else
                    {
                        incompleteXamlType = foundXamlType;
                    }
                }
            } 
            return incompleteXamlType;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        { 
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType incompleteXamlType = null;

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders) 
            {
                foundXamlType = xmp.GetXamlType(type); 
                if(foundXamlType!=null)
                {
                    if(foundXamlType.IsConstructible)
                    {
                        return foundXamlType; 
                    }
                    else
                    {
                        incompleteXamlType = foundXamlType;
                    }
                }
            } 
            return incompleteXamlType;
        }

        private object get_0_XamlControlsResources_UseCompactResources(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources;
        }
        private void set_0_XamlControlsResources_UseCompactResources(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources = (global::System.Boolean)Value;
        }
        private object get_1_ShellPage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.ShellPage)instance).ViewModel;
        }
        private object get_2_MainWindow_Session(object instance)
        {
                return ((global::SelbeTec.MainWindow)instance).Session;
        }
        private object get_3_MainWindow_IsBackgroundRunning(object instance)
        {
                return ((global::SelbeTec.MainWindow)instance).IsBackgroundRunning;
        }
        private object get_4_InfoBar_Content(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Content;
        }
        private void set_4_InfoBar_Content(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Content = Value;
        }
        private object get_5_InfoBar_IsOpen(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsOpen;
        }
        private void set_5_InfoBar_IsOpen(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsOpen = (global::System.Boolean)Value;
        }
        private object get_6_InfoBar_IsClosable(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsClosable;
        }
        private void set_6_InfoBar_IsClosable(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsClosable = (global::System.Boolean)Value;
        }
        private object get_7_InfoBar_Severity(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Severity;
        }
        private void set_7_InfoBar_Severity(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Severity = (global::Microsoft.UI.Xaml.Controls.InfoBarSeverity)Value;
        }
        private object get_8_InfoBar_Title(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Title;
        }
        private void set_8_InfoBar_Title(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Title = (global::System.String)Value;
        }
        private object get_9_InfoBar_Message(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Message;
        }
        private void set_9_InfoBar_Message(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).Message = (global::System.String)Value;
        }
        private object get_10_InfoBar_ActionButton(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ActionButton;
        }
        private void set_10_InfoBar_ActionButton(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ActionButton = (global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)Value;
        }
        private object get_11_InfoBar_CloseButtonCommand(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommand;
        }
        private void set_11_InfoBar_CloseButtonCommand(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_12_InfoBar_CloseButtonCommandParameter(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommandParameter;
        }
        private void set_12_InfoBar_CloseButtonCommandParameter(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonCommandParameter = (global::System.Object)Value;
        }
        private object get_13_InfoBar_CloseButtonStyle(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonStyle;
        }
        private void set_13_InfoBar_CloseButtonStyle(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).CloseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_14_InfoBar_ContentTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ContentTemplate;
        }
        private void set_14_InfoBar_ContentTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).ContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_15_InfoBar_IconSource(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IconSource;
        }
        private void set_15_InfoBar_IconSource(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_16_InfoBar_IsIconVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsIconVisible;
        }
        private void set_16_InfoBar_IsIconVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).IsIconVisible = (global::System.Boolean)Value;
        }
        private object get_17_InfoBar_TemplateSettings(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.InfoBar)instance).TemplateSettings;
        }
        private object get_18_ColorPicker_Color(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).Color;
        }
        private void set_18_ColorPicker_Color(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).Color = (global::Windows.UI.Color)Value;
        }
        private object get_19_ColorPicker_IsMoreButtonVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsMoreButtonVisible;
        }
        private void set_19_ColorPicker_IsMoreButtonVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsMoreButtonVisible = (global::System.Boolean)Value;
        }
        private object get_20_ColorPicker_ColorSpectrumComponents(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).ColorSpectrumComponents;
        }
        private void set_20_ColorPicker_ColorSpectrumComponents(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).ColorSpectrumComponents = (global::Microsoft.UI.Xaml.Controls.ColorSpectrumComponents)Value;
        }
        private object get_21_ColorPicker_ColorSpectrumShape(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).ColorSpectrumShape;
        }
        private void set_21_ColorPicker_ColorSpectrumShape(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).ColorSpectrumShape = (global::Microsoft.UI.Xaml.Controls.ColorSpectrumShape)Value;
        }
        private object get_22_ColorPicker_IsAlphaEnabled(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaEnabled;
        }
        private void set_22_ColorPicker_IsAlphaEnabled(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaEnabled = (global::System.Boolean)Value;
        }
        private object get_23_ColorPicker_IsAlphaSliderVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaSliderVisible;
        }
        private void set_23_ColorPicker_IsAlphaSliderVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaSliderVisible = (global::System.Boolean)Value;
        }
        private object get_24_ColorPicker_IsAlphaTextInputVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaTextInputVisible;
        }
        private void set_24_ColorPicker_IsAlphaTextInputVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsAlphaTextInputVisible = (global::System.Boolean)Value;
        }
        private object get_25_ColorPicker_IsColorChannelTextInputVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorChannelTextInputVisible;
        }
        private void set_25_ColorPicker_IsColorChannelTextInputVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorChannelTextInputVisible = (global::System.Boolean)Value;
        }
        private object get_26_ColorPicker_IsColorPreviewVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorPreviewVisible;
        }
        private void set_26_ColorPicker_IsColorPreviewVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorPreviewVisible = (global::System.Boolean)Value;
        }
        private object get_27_ColorPicker_IsColorSliderVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorSliderVisible;
        }
        private void set_27_ColorPicker_IsColorSliderVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorSliderVisible = (global::System.Boolean)Value;
        }
        private object get_28_ColorPicker_IsColorSpectrumVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorSpectrumVisible;
        }
        private void set_28_ColorPicker_IsColorSpectrumVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsColorSpectrumVisible = (global::System.Boolean)Value;
        }
        private object get_29_ColorPicker_IsHexInputVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsHexInputVisible;
        }
        private void set_29_ColorPicker_IsHexInputVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).IsHexInputVisible = (global::System.Boolean)Value;
        }
        private object get_30_ColorPicker_MaxHue(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxHue;
        }
        private void set_30_ColorPicker_MaxHue(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxHue = (global::System.Int32)Value;
        }
        private object get_31_ColorPicker_MaxSaturation(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxSaturation;
        }
        private void set_31_ColorPicker_MaxSaturation(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxSaturation = (global::System.Int32)Value;
        }
        private object get_32_ColorPicker_MaxValue(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxValue;
        }
        private void set_32_ColorPicker_MaxValue(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MaxValue = (global::System.Int32)Value;
        }
        private object get_33_ColorPicker_MinHue(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinHue;
        }
        private void set_33_ColorPicker_MinHue(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinHue = (global::System.Int32)Value;
        }
        private object get_34_ColorPicker_MinSaturation(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinSaturation;
        }
        private void set_34_ColorPicker_MinSaturation(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinSaturation = (global::System.Int32)Value;
        }
        private object get_35_ColorPicker_MinValue(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinValue;
        }
        private void set_35_ColorPicker_MinValue(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).MinValue = (global::System.Int32)Value;
        }
        private object get_36_ColorPicker_Orientation(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).Orientation;
        }
        private void set_36_ColorPicker_Orientation(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_37_ColorPicker_PreviousColor(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).PreviousColor;
        }
        private void set_37_ColorPicker_PreviousColor(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.ColorPicker)instance).PreviousColor = (global::System.Nullable<global::Windows.UI.Color>)Value;
        }
        private object get_38_AmbientLightPage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.AmbientLightPage)instance).ViewModel;
        }
        private object get_39_SettingsCard_Header(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Header;
        }
        private void set_39_SettingsCard_Header(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Header = (global::System.Object)Value;
        }
        private object get_40_SettingsCard_Description(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Description;
        }
        private void set_40_SettingsCard_Description(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).Description = (global::System.Object)Value;
        }
        private object get_41_SettingsCard_HeaderIcon(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).HeaderIcon;
        }
        private void set_41_SettingsCard_HeaderIcon(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).HeaderIcon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_42_SettingsCard_ActionIcon(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIcon;
        }
        private void set_42_SettingsCard_ActionIcon(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIcon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_43_SettingsCard_ActionIconToolTip(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIconToolTip;
        }
        private void set_43_SettingsCard_ActionIconToolTip(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ActionIconToolTip = (global::System.String)Value;
        }
        private object get_44_SettingsCard_IsClickEnabled(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsClickEnabled;
        }
        private void set_44_SettingsCard_IsClickEnabled(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsClickEnabled = (global::System.Boolean)Value;
        }
        private object get_45_SettingsCard_ContentAlignment(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ContentAlignment;
        }
        private void set_45_SettingsCard_ContentAlignment(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).ContentAlignment = (global::CommunityToolkit.WinUI.Controls.ContentAlignment)Value;
        }
        private object get_46_SettingsCard_IsActionIconVisible(object instance)
        {
                return ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsActionIconVisible;
        }
        private void set_46_SettingsCard_IsActionIconVisible(object instance, object Value)
        {
                ((global::CommunityToolkit.WinUI.Controls.SettingsCard)instance).IsActionIconVisible = (global::System.Boolean)Value;
        }
        private object get_47_DeviceSettingsPage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.DeviceSettingsPage)instance).ViewModel;
        }
        private object get_48_RadioButtons_Items(object instance)
        {
                return ((global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Items);
        }
        private object get_49_RadioButtons_ItemsSource(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource;
        }
        private void set_49_RadioButtons_ItemsSource(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource = (global::System.Object)Value;
        }
        private object get_50_RadioButtons_SelectedIndex(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex;
        }
        private void set_50_RadioButtons_SelectedIndex(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex = (global::System.Int32)Value;
        }
        private object get_51_RadioButtons_Header(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header;
        }
        private void set_51_RadioButtons_Header(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header = (global::System.Object)Value;
        }
        private object get_52_RadioButtons_HeaderTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate;
        }
        private void set_52_RadioButtons_HeaderTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_53_RadioButtons_ItemTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate;
        }
        private void set_53_RadioButtons_ItemTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate = (global::System.Object)Value;
        }
        private object get_54_RadioButtons_MaxColumns(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns;
        }
        private void set_54_RadioButtons_MaxColumns(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns = (global::System.Int32)Value;
        }
        private object get_55_RadioButtons_SelectedItem(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem;
        }
        private void set_55_RadioButtons_SelectedItem(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem = (global::System.Object)Value;
        }
        private object get_56_HomePage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.HomePage)instance).ViewModel;
        }
        private object get_57_NumberBox_Value(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Value;
        }
        private void set_57_NumberBox_Value(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Value = (global::System.Double)Value;
        }
        private object get_58_NumberBox_Minimum(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Minimum;
        }
        private void set_58_NumberBox_Minimum(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Minimum = (global::System.Double)Value;
        }
        private object get_59_NumberBox_Maximum(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Maximum;
        }
        private void set_59_NumberBox_Maximum(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Maximum = (global::System.Double)Value;
        }
        private object get_60_NumberBox_SpinButtonPlacementMode(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SpinButtonPlacementMode;
        }
        private void set_60_NumberBox_SpinButtonPlacementMode(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SpinButtonPlacementMode = (global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode)Value;
        }
        private object get_61_NumberBox_AcceptsExpression(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).AcceptsExpression;
        }
        private void set_61_NumberBox_AcceptsExpression(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).AcceptsExpression = (global::System.Boolean)Value;
        }
        private object get_62_NumberBox_Description(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Description;
        }
        private void set_62_NumberBox_Description(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Description = (global::System.Object)Value;
        }
        private object get_63_NumberBox_Header(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Header;
        }
        private void set_63_NumberBox_Header(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Header = (global::System.Object)Value;
        }
        private object get_64_NumberBox_HeaderTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).HeaderTemplate;
        }
        private void set_64_NumberBox_HeaderTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_65_NumberBox_IsWrapEnabled(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).IsWrapEnabled;
        }
        private void set_65_NumberBox_IsWrapEnabled(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).IsWrapEnabled = (global::System.Boolean)Value;
        }
        private object get_66_NumberBox_LargeChange(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).LargeChange;
        }
        private void set_66_NumberBox_LargeChange(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).LargeChange = (global::System.Double)Value;
        }
        private object get_67_NumberBox_NumberFormatter(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).NumberFormatter;
        }
        private void set_67_NumberBox_NumberFormatter(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter2)Value;
        }
        private object get_68_NumberBox_PlaceholderText(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).PlaceholderText;
        }
        private void set_68_NumberBox_PlaceholderText(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).PlaceholderText = (global::System.String)Value;
        }
        private object get_69_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).PreventKeyboardDisplayOnProgrammaticFocus;
        }
        private void set_69_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).PreventKeyboardDisplayOnProgrammaticFocus = (global::System.Boolean)Value;
        }
        private object get_70_NumberBox_SelectionFlyout(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SelectionFlyout;
        }
        private void set_70_NumberBox_SelectionFlyout(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SelectionFlyout = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)Value;
        }
        private object get_71_NumberBox_SelectionHighlightColor(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SelectionHighlightColor;
        }
        private void set_71_NumberBox_SelectionHighlightColor(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SelectionHighlightColor = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_72_NumberBox_SmallChange(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SmallChange;
        }
        private void set_72_NumberBox_SmallChange(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).SmallChange = (global::System.Double)Value;
        }
        private object get_73_NumberBox_Text(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Text;
        }
        private void set_73_NumberBox_Text(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).Text = (global::System.String)Value;
        }
        private object get_74_NumberBox_TextReadingOrder(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).TextReadingOrder;
        }
        private void set_74_NumberBox_TextReadingOrder(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).TextReadingOrder = (global::Microsoft.UI.Xaml.TextReadingOrder)Value;
        }
        private object get_75_NumberBox_ValidationMode(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).ValidationMode;
        }
        private void set_75_NumberBox_ValidationMode(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NumberBox)instance).ValidationMode = (global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode)Value;
        }
        private object get_76_LyricsPage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.LyricsPage)instance).ViewModel;
        }
        private object get_77_PixelScreenPage_ViewModel(object instance)
        {
                return ((global::SelbeTec.Views.PixelScreenPage)instance).ViewModel;
        }
        private object get_78_NavigationView_PaneDisplayMode(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneDisplayMode;
        }
        private void set_78_NavigationView_PaneDisplayMode(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneDisplayMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode)Value;
        }
        private object get_79_NavigationView_IsBackButtonVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsBackButtonVisible;
        }
        private void set_79_NavigationView_IsBackButtonVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsBackButtonVisible = (global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible)Value;
        }
        private object get_80_NavigationView_IsSettingsVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsSettingsVisible;
        }
        private void set_80_NavigationView_IsSettingsVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsSettingsVisible = (global::System.Boolean)Value;
        }
        private object get_81_NavigationView_MenuItems(object instance)
        {
                return ((global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItems);
        }
        private object get_82_NavigationView_AlwaysShowHeader(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).AlwaysShowHeader;
        }
        private void set_82_NavigationView_AlwaysShowHeader(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).AlwaysShowHeader = (global::System.Boolean)Value;
        }
        private object get_83_NavigationView_AutoSuggestBox(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).AutoSuggestBox;
        }
        private void set_83_NavigationView_AutoSuggestBox(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).AutoSuggestBox = (global::Microsoft.UI.Xaml.Controls.AutoSuggestBox)Value;
        }
        private object get_84_NavigationView_CompactModeThresholdWidth(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).CompactModeThresholdWidth;
        }
        private void set_84_NavigationView_CompactModeThresholdWidth(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).CompactModeThresholdWidth = (global::System.Double)Value;
        }
        private object get_85_NavigationView_CompactPaneLength(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).CompactPaneLength;
        }
        private void set_85_NavigationView_CompactPaneLength(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).CompactPaneLength = (global::System.Double)Value;
        }
        private object get_86_NavigationView_ContentOverlay(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ContentOverlay;
        }
        private void set_86_NavigationView_ContentOverlay(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ContentOverlay = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_87_NavigationView_DisplayMode(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).DisplayMode;
        }
        private object get_88_NavigationView_ExpandedModeThresholdWidth(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ExpandedModeThresholdWidth;
        }
        private void set_88_NavigationView_ExpandedModeThresholdWidth(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ExpandedModeThresholdWidth = (global::System.Double)Value;
        }
        private object get_89_NavigationView_FooterMenuItems(object instance)
        {
                return ((global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).FooterMenuItems);
        }
        private object get_90_NavigationView_FooterMenuItemsSource(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).FooterMenuItemsSource;
        }
        private void set_90_NavigationView_FooterMenuItemsSource(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).FooterMenuItemsSource = (global::System.Object)Value;
        }
        private object get_91_NavigationView_Header(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).Header;
        }
        private void set_91_NavigationView_Header(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).Header = (global::System.Object)Value;
        }
        private object get_92_NavigationView_HeaderTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).HeaderTemplate;
        }
        private void set_92_NavigationView_HeaderTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_93_NavigationView_IsBackEnabled(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsBackEnabled;
        }
        private void set_93_NavigationView_IsBackEnabled(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsBackEnabled = (global::System.Boolean)Value;
        }
        private object get_94_NavigationView_IsPaneOpen(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneOpen;
        }
        private void set_94_NavigationView_IsPaneOpen(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneOpen = (global::System.Boolean)Value;
        }
        private object get_95_NavigationView_IsPaneToggleButtonVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneToggleButtonVisible;
        }
        private void set_95_NavigationView_IsPaneToggleButtonVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneToggleButtonVisible = (global::System.Boolean)Value;
        }
        private object get_96_NavigationView_IsPaneVisible(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneVisible;
        }
        private void set_96_NavigationView_IsPaneVisible(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsPaneVisible = (global::System.Boolean)Value;
        }
        private object get_97_NavigationView_IsTitleBarAutoPaddingEnabled(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsTitleBarAutoPaddingEnabled;
        }
        private void set_97_NavigationView_IsTitleBarAutoPaddingEnabled(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).IsTitleBarAutoPaddingEnabled = (global::System.Boolean)Value;
        }
        private object get_98_NavigationView_MenuItemContainerStyle(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemContainerStyle;
        }
        private void set_98_NavigationView_MenuItemContainerStyle(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_99_NavigationView_MenuItemContainerStyleSelector(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemContainerStyleSelector;
        }
        private void set_99_NavigationView_MenuItemContainerStyleSelector(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_100_NavigationView_MenuItemTemplate(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemTemplate;
        }
        private void set_100_NavigationView_MenuItemTemplate(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_101_NavigationView_MenuItemTemplateSelector(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemTemplateSelector;
        }
        private void set_101_NavigationView_MenuItemTemplateSelector(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_102_NavigationView_MenuItemsSource(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemsSource;
        }
        private void set_102_NavigationView_MenuItemsSource(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).MenuItemsSource = (global::System.Object)Value;
        }
        private object get_103_NavigationView_OpenPaneLength(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OpenPaneLength;
        }
        private void set_103_NavigationView_OpenPaneLength(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OpenPaneLength = (global::System.Double)Value;
        }
        private object get_104_NavigationView_OverflowLabelMode(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OverflowLabelMode;
        }
        private void set_104_NavigationView_OverflowLabelMode(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).OverflowLabelMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode)Value;
        }
        private object get_105_NavigationView_PaneCustomContent(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent;
        }
        private void set_105_NavigationView_PaneCustomContent(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneCustomContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_106_NavigationView_PaneFooter(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter;
        }
        private void set_106_NavigationView_PaneFooter(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneFooter = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_107_NavigationView_PaneHeader(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneHeader;
        }
        private void set_107_NavigationView_PaneHeader(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneHeader = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_108_NavigationView_PaneTitle(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle;
        }
        private void set_108_NavigationView_PaneTitle(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneTitle = (global::System.String)Value;
        }
        private object get_109_NavigationView_PaneToggleButtonStyle(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneToggleButtonStyle;
        }
        private void set_109_NavigationView_PaneToggleButtonStyle(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).PaneToggleButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_110_NavigationView_SelectedItem(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem;
        }
        private void set_110_NavigationView_SelectedItem(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectedItem = (global::System.Object)Value;
        }
        private object get_111_NavigationView_SelectionFollowsFocus(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectionFollowsFocus;
        }
        private void set_111_NavigationView_SelectionFollowsFocus(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SelectionFollowsFocus = (global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus)Value;
        }
        private object get_112_NavigationView_SettingsItem(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).SettingsItem;
        }
        private object get_113_NavigationView_ShoulderNavigationEnabled(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled;
        }
        private void set_113_NavigationView_ShoulderNavigationEnabled(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled)Value;
        }
        private object get_114_NavigationView_TemplateSettings(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationView)instance).TemplateSettings;
        }
        private object get_115_NavigationViewItemBase_IsSelected(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance).IsSelected;
        }
        private void set_115_NavigationViewItemBase_IsSelected(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance).IsSelected = (global::System.Boolean)Value;
        }
        private object get_116_NavigationViewItem_Icon(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).Icon;
        }
        private void set_116_NavigationViewItem_Icon(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).Icon = (global::Microsoft.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_117_NavigationViewItem_CompactPaneLength(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).CompactPaneLength;
        }
        private object get_118_NavigationViewItem_HasUnrealizedChildren(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).HasUnrealizedChildren;
        }
        private void set_118_NavigationViewItem_HasUnrealizedChildren(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).HasUnrealizedChildren = (global::System.Boolean)Value;
        }
        private object get_119_NavigationViewItem_InfoBadge(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).InfoBadge;
        }
        private void set_119_NavigationViewItem_InfoBadge(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).InfoBadge = (global::Microsoft.UI.Xaml.Controls.InfoBadge)Value;
        }
        private object get_120_NavigationViewItem_IsChildSelected(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsChildSelected;
        }
        private void set_120_NavigationViewItem_IsChildSelected(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsChildSelected = (global::System.Boolean)Value;
        }
        private object get_121_NavigationViewItem_IsExpanded(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsExpanded;
        }
        private void set_121_NavigationViewItem_IsExpanded(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).IsExpanded = (global::System.Boolean)Value;
        }
        private object get_122_NavigationViewItem_MenuItems(object instance)
        {
                return ((global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItems);
        }
        private object get_123_NavigationViewItem_MenuItemsSource(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItemsSource;
        }
        private void set_123_NavigationViewItem_MenuItemsSource(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).MenuItemsSource = (global::System.Object)Value;
        }
        private object get_124_NavigationViewItem_SelectsOnInvoked(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked;
        }
        private void set_124_NavigationViewItem_SelectsOnInvoked(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance).SelectsOnInvoked = (global::System.Boolean)Value;
        }
        private object get_125_TreeViewNode_Children(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Children;
        }
        private object get_126_TreeViewNode_Content(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content;
        }
        private void set_126_TreeViewNode_Content(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Content = (global::System.Object)Value;
        }
        private object get_127_TreeViewNode_Depth(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Depth;
        }
        private object get_128_TreeViewNode_HasChildren(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasChildren;
        }
        private object get_129_TreeViewNode_HasUnrealizedChildren(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren;
        }
        private void set_129_TreeViewNode_HasUnrealizedChildren(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).HasUnrealizedChildren = (global::System.Boolean)Value;
        }
        private object get_130_TreeViewNode_IsExpanded(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded;
        }
        private void set_130_TreeViewNode_IsExpanded(object instance, object Value)
        {
                ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).IsExpanded = (global::System.Boolean)Value;
        }
        private object get_131_TreeViewNode_Parent(object instance)
        {
                return ((global::Microsoft.UI.Xaml.Controls.TreeViewNode)instance).Parent;
        }
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            switch (longMemberName)
            {
            case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                    xamlMember = new XamlMember(this, "UseCompactResources", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                    xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                }
                break; 
            case "SelbeTec.Views.ShellPage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.ShellPage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.ShellViewModel");
                    xamlMember.Getter = get_1_ShellPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "SelbeTec.MainWindow.Session":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.MainWindow");
                    xamlMember = new XamlMember(this, "Session", "SelbeTec.ViewModels.PixelBarSessionViewModel");
                    xamlMember.Getter = get_2_MainWindow_Session;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "SelbeTec.MainWindow.IsBackgroundRunning":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.MainWindow");
                    xamlMember = new XamlMember(this, "IsBackgroundRunning", "Boolean");
                    xamlMember.Getter = get_3_MainWindow_IsBackgroundRunning;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.Content":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_4_InfoBar_Content;
                    xamlMember.Setter = set_4_InfoBar_Content;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.IsOpen":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "IsOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_5_InfoBar_IsOpen;
                    xamlMember.Setter = set_5_InfoBar_IsOpen;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.IsClosable":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "IsClosable", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_6_InfoBar_IsClosable;
                    xamlMember.Setter = set_6_InfoBar_IsClosable;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.Severity":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "Severity", "Microsoft.UI.Xaml.Controls.InfoBarSeverity");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_7_InfoBar_Severity;
                    xamlMember.Setter = set_7_InfoBar_Severity;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.Title":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "Title", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_8_InfoBar_Title;
                    xamlMember.Setter = set_8_InfoBar_Title;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.Message":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "Message", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_9_InfoBar_Message;
                    xamlMember.Setter = set_9_InfoBar_Message;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.ActionButton":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "ActionButton", "Microsoft.UI.Xaml.Controls.Primitives.ButtonBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_10_InfoBar_ActionButton;
                    xamlMember.Setter = set_10_InfoBar_ActionButton;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommand":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "CloseButtonCommand", "System.Windows.Input.ICommand");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_11_InfoBar_CloseButtonCommand;
                    xamlMember.Setter = set_11_InfoBar_CloseButtonCommand;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonCommandParameter":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "CloseButtonCommandParameter", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_12_InfoBar_CloseButtonCommandParameter;
                    xamlMember.Setter = set_12_InfoBar_CloseButtonCommandParameter;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.CloseButtonStyle":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "CloseButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_13_InfoBar_CloseButtonStyle;
                    xamlMember.Setter = set_13_InfoBar_CloseButtonStyle;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.ContentTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "ContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_14_InfoBar_ContentTemplate;
                    xamlMember.Setter = set_14_InfoBar_ContentTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.IconSource":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_InfoBar_IconSource;
                    xamlMember.Setter = set_15_InfoBar_IconSource;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.IsIconVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "IsIconVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_InfoBar_IsIconVisible;
                    xamlMember.Setter = set_16_InfoBar_IsIconVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.InfoBar.TemplateSettings":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.InfoBar");
                    xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_InfoBar_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.Color":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "Color", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_ColorPicker_Color;
                    xamlMember.Setter = set_18_ColorPicker_Color;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsMoreButtonVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsMoreButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_19_ColorPicker_IsMoreButtonVisible;
                    xamlMember.Setter = set_19_ColorPicker_IsMoreButtonVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.ColorSpectrumComponents":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "ColorSpectrumComponents", "Microsoft.UI.Xaml.Controls.ColorSpectrumComponents");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_ColorPicker_ColorSpectrumComponents;
                    xamlMember.Setter = set_20_ColorPicker_ColorSpectrumComponents;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.ColorSpectrumShape":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "ColorSpectrumShape", "Microsoft.UI.Xaml.Controls.ColorSpectrumShape");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_ColorPicker_ColorSpectrumShape;
                    xamlMember.Setter = set_21_ColorPicker_ColorSpectrumShape;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsAlphaEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsAlphaEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_ColorPicker_IsAlphaEnabled;
                    xamlMember.Setter = set_22_ColorPicker_IsAlphaEnabled;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsAlphaSliderVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsAlphaSliderVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_ColorPicker_IsAlphaSliderVisible;
                    xamlMember.Setter = set_23_ColorPicker_IsAlphaSliderVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsAlphaTextInputVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsAlphaTextInputVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_24_ColorPicker_IsAlphaTextInputVisible;
                    xamlMember.Setter = set_24_ColorPicker_IsAlphaTextInputVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsColorChannelTextInputVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsColorChannelTextInputVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_25_ColorPicker_IsColorChannelTextInputVisible;
                    xamlMember.Setter = set_25_ColorPicker_IsColorChannelTextInputVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsColorPreviewVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsColorPreviewVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_26_ColorPicker_IsColorPreviewVisible;
                    xamlMember.Setter = set_26_ColorPicker_IsColorPreviewVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsColorSliderVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsColorSliderVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_27_ColorPicker_IsColorSliderVisible;
                    xamlMember.Setter = set_27_ColorPicker_IsColorSliderVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsColorSpectrumVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsColorSpectrumVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_28_ColorPicker_IsColorSpectrumVisible;
                    xamlMember.Setter = set_28_ColorPicker_IsColorSpectrumVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.IsHexInputVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "IsHexInputVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_29_ColorPicker_IsHexInputVisible;
                    xamlMember.Setter = set_29_ColorPicker_IsHexInputVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MaxHue":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MaxHue", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_30_ColorPicker_MaxHue;
                    xamlMember.Setter = set_30_ColorPicker_MaxHue;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MaxSaturation":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MaxSaturation", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_31_ColorPicker_MaxSaturation;
                    xamlMember.Setter = set_31_ColorPicker_MaxSaturation;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MaxValue":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MaxValue", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_32_ColorPicker_MaxValue;
                    xamlMember.Setter = set_32_ColorPicker_MaxValue;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MinHue":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MinHue", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_33_ColorPicker_MinHue;
                    xamlMember.Setter = set_33_ColorPicker_MinHue;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MinSaturation":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MinSaturation", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_34_ColorPicker_MinSaturation;
                    xamlMember.Setter = set_34_ColorPicker_MinSaturation;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.MinValue":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "MinValue", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_35_ColorPicker_MinValue;
                    xamlMember.Setter = set_35_ColorPicker_MinValue;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.Orientation":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_36_ColorPicker_Orientation;
                    xamlMember.Setter = set_36_ColorPicker_Orientation;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.ColorPicker.PreviousColor":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ColorPicker");
                    xamlMember = new XamlMember(this, "PreviousColor", "System.Nullable`1<Windows.UI.Color>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_37_ColorPicker_PreviousColor;
                    xamlMember.Setter = set_37_ColorPicker_PreviousColor;
                }
                break; 
            case "SelbeTec.Views.AmbientLightPage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.AmbientLightPage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.AmbientLightViewModel");
                    xamlMember.Getter = get_38_AmbientLightPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.Header":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_39_SettingsCard_Header;
                    xamlMember.Setter = set_39_SettingsCard_Header;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.Description":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "Description", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_40_SettingsCard_Description;
                    xamlMember.Setter = set_40_SettingsCard_Description;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.HeaderIcon":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "HeaderIcon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_41_SettingsCard_HeaderIcon;
                    xamlMember.Setter = set_41_SettingsCard_HeaderIcon;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.ActionIcon":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "ActionIcon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_42_SettingsCard_ActionIcon;
                    xamlMember.Setter = set_42_SettingsCard_ActionIcon;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.ActionIconToolTip":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "ActionIconToolTip", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_43_SettingsCard_ActionIconToolTip;
                    xamlMember.Setter = set_43_SettingsCard_ActionIconToolTip;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.IsClickEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "IsClickEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_44_SettingsCard_IsClickEnabled;
                    xamlMember.Setter = set_44_SettingsCard_IsClickEnabled;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.ContentAlignment":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "ContentAlignment", "CommunityToolkit.WinUI.Controls.ContentAlignment");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_45_SettingsCard_ContentAlignment;
                    xamlMember.Setter = set_45_SettingsCard_ContentAlignment;
                }
                break; 
            case "CommunityToolkit.WinUI.Controls.SettingsCard.IsActionIconVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.SettingsCard");
                    xamlMember = new XamlMember(this, "IsActionIconVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_46_SettingsCard_IsActionIconVisible;
                    xamlMember.Setter = set_46_SettingsCard_IsActionIconVisible;
                }
                break; 
            case "SelbeTec.Views.DeviceSettingsPage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.DeviceSettingsPage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.DeviceSettingsViewModel");
                    xamlMember.Getter = get_47_DeviceSettingsPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_48_RadioButtons_Items;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_49_RadioButtons_ItemsSource;
                    xamlMember.Setter = set_49_RadioButtons_ItemsSource;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "SelectedIndex", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_50_RadioButtons_SelectedIndex;
                    xamlMember.Setter = set_50_RadioButtons_SelectedIndex;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_51_RadioButtons_Header;
                    xamlMember.Setter = set_51_RadioButtons_Header;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_52_RadioButtons_HeaderTemplate;
                    xamlMember.Setter = set_52_RadioButtons_HeaderTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "ItemTemplate", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_53_RadioButtons_ItemTemplate;
                    xamlMember.Setter = set_53_RadioButtons_ItemTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "MaxColumns", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_54_RadioButtons_MaxColumns;
                    xamlMember.Setter = set_54_RadioButtons_MaxColumns;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_55_RadioButtons_SelectedItem;
                    xamlMember.Setter = set_55_RadioButtons_SelectedItem;
                }
                break; 
            case "SelbeTec.Views.HomePage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.HomePage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.HomeViewModel");
                    xamlMember.Getter = get_56_HomePage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Value":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_57_NumberBox_Value;
                    xamlMember.Setter = set_57_NumberBox_Value;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Minimum":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_58_NumberBox_Minimum;
                    xamlMember.Setter = set_58_NumberBox_Minimum;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Maximum":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_59_NumberBox_Maximum;
                    xamlMember.Setter = set_59_NumberBox_Maximum;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.SpinButtonPlacementMode":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "SpinButtonPlacementMode", "Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_NumberBox_SpinButtonPlacementMode;
                    xamlMember.Setter = set_60_NumberBox_SpinButtonPlacementMode;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.AcceptsExpression":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "AcceptsExpression", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_NumberBox_AcceptsExpression;
                    xamlMember.Setter = set_61_NumberBox_AcceptsExpression;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Description":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Description", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_NumberBox_Description;
                    xamlMember.Setter = set_62_NumberBox_Description;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Header":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_NumberBox_Header;
                    xamlMember.Setter = set_63_NumberBox_Header;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.HeaderTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_64_NumberBox_HeaderTemplate;
                    xamlMember.Setter = set_64_NumberBox_HeaderTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.IsWrapEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "IsWrapEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_NumberBox_IsWrapEnabled;
                    xamlMember.Setter = set_65_NumberBox_IsWrapEnabled;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.LargeChange":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "LargeChange", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_66_NumberBox_LargeChange;
                    xamlMember.Setter = set_66_NumberBox_LargeChange;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.NumberFormatter":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter2");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_NumberBox_NumberFormatter;
                    xamlMember.Setter = set_67_NumberBox_NumberFormatter;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.PlaceholderText":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "PlaceholderText", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_NumberBox_PlaceholderText;
                    xamlMember.Setter = set_68_NumberBox_PlaceholderText;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.PreventKeyboardDisplayOnProgrammaticFocus":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "PreventKeyboardDisplayOnProgrammaticFocus", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                    xamlMember.Setter = set_69_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionFlyout":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "SelectionFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_70_NumberBox_SelectionFlyout;
                    xamlMember.Setter = set_70_NumberBox_SelectionFlyout;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionHighlightColor":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "SelectionHighlightColor", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_71_NumberBox_SelectionHighlightColor;
                    xamlMember.Setter = set_71_NumberBox_SelectionHighlightColor;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.SmallChange":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "SmallChange", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_72_NumberBox_SmallChange;
                    xamlMember.Setter = set_72_NumberBox_SmallChange;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.Text":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "Text", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_73_NumberBox_Text;
                    xamlMember.Setter = set_73_NumberBox_Text;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.TextReadingOrder":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "TextReadingOrder", "Microsoft.UI.Xaml.TextReadingOrder");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_74_NumberBox_TextReadingOrder;
                    xamlMember.Setter = set_74_NumberBox_TextReadingOrder;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NumberBox.ValidationMode":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                    xamlMember = new XamlMember(this, "ValidationMode", "Microsoft.UI.Xaml.Controls.NumberBoxValidationMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_75_NumberBox_ValidationMode;
                    xamlMember.Setter = set_75_NumberBox_ValidationMode;
                }
                break; 
            case "SelbeTec.Views.LyricsPage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.LyricsPage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.LyricsViewModel");
                    xamlMember.Getter = get_76_LyricsPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "SelbeTec.Views.PixelScreenPage.ViewModel":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("SelbeTec.Views.PixelScreenPage");
                    xamlMember = new XamlMember(this, "ViewModel", "SelbeTec.ViewModels.PixelScreenViewModel");
                    xamlMember.Getter = get_77_PixelScreenPage_ViewModel;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_NavigationView_PaneDisplayMode;
                    xamlMember.Setter = set_78_NavigationView_PaneDisplayMode;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_NavigationView_IsBackButtonVisible;
                    xamlMember.Setter = set_79_NavigationView_IsBackButtonVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsSettingsVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_80_NavigationView_IsSettingsVisible;
                    xamlMember.Setter = set_80_NavigationView_IsSettingsVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_81_NavigationView_MenuItems;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AlwaysShowHeader", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_82_NavigationView_AlwaysShowHeader;
                    xamlMember.Setter = set_82_NavigationView_AlwaysShowHeader;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_83_NavigationView_AutoSuggestBox;
                    xamlMember.Setter = set_83_NavigationView_AutoSuggestBox;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_84_NavigationView_CompactModeThresholdWidth;
                    xamlMember.Setter = set_84_NavigationView_CompactModeThresholdWidth;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_85_NavigationView_CompactPaneLength;
                    xamlMember.Setter = set_85_NavigationView_CompactPaneLength;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_86_NavigationView_ContentOverlay;
                    xamlMember.Setter = set_86_NavigationView_ContentOverlay;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_87_NavigationView_DisplayMode;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_88_NavigationView_ExpandedModeThresholdWidth;
                    xamlMember.Setter = set_88_NavigationView_ExpandedModeThresholdWidth;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_89_NavigationView_FooterMenuItems;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "FooterMenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_90_NavigationView_FooterMenuItemsSource;
                    xamlMember.Setter = set_90_NavigationView_FooterMenuItemsSource;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "Header", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_91_NavigationView_Header;
                    xamlMember.Setter = set_91_NavigationView_Header;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_92_NavigationView_HeaderTemplate;
                    xamlMember.Setter = set_92_NavigationView_HeaderTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsBackEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_93_NavigationView_IsBackEnabled;
                    xamlMember.Setter = set_93_NavigationView_IsBackEnabled;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneOpen", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_94_NavigationView_IsPaneOpen;
                    xamlMember.Setter = set_94_NavigationView_IsPaneOpen;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_95_NavigationView_IsPaneToggleButtonVisible;
                    xamlMember.Setter = set_95_NavigationView_IsPaneToggleButtonVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsPaneVisible", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_96_NavigationView_IsPaneVisible;
                    xamlMember.Setter = set_96_NavigationView_IsPaneVisible;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_97_NavigationView_IsTitleBarAutoPaddingEnabled;
                    xamlMember.Setter = set_97_NavigationView_IsTitleBarAutoPaddingEnabled;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_98_NavigationView_MenuItemContainerStyle;
                    xamlMember.Setter = set_98_NavigationView_MenuItemContainerStyle;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_99_NavigationView_MenuItemContainerStyleSelector;
                    xamlMember.Setter = set_99_NavigationView_MenuItemContainerStyleSelector;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_100_NavigationView_MenuItemTemplate;
                    xamlMember.Setter = set_100_NavigationView_MenuItemTemplate;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_101_NavigationView_MenuItemTemplateSelector;
                    xamlMember.Setter = set_101_NavigationView_MenuItemTemplateSelector;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_102_NavigationView_MenuItemsSource;
                    xamlMember.Setter = set_102_NavigationView_MenuItemsSource;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OpenPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_103_NavigationView_OpenPaneLength;
                    xamlMember.Setter = set_103_NavigationView_OpenPaneLength;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_104_NavigationView_OverflowLabelMode;
                    xamlMember.Setter = set_104_NavigationView_OverflowLabelMode;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_105_NavigationView_PaneCustomContent;
                    xamlMember.Setter = set_105_NavigationView_PaneCustomContent;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_106_NavigationView_PaneFooter;
                    xamlMember.Setter = set_106_NavigationView_PaneFooter;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_107_NavigationView_PaneHeader;
                    xamlMember.Setter = set_107_NavigationView_PaneHeader;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneTitle", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_108_NavigationView_PaneTitle;
                    xamlMember.Setter = set_108_NavigationView_PaneTitle;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_109_NavigationView_PaneToggleButtonStyle;
                    xamlMember.Setter = set_109_NavigationView_PaneToggleButtonStyle;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectedItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_110_NavigationView_SelectedItem;
                    xamlMember.Setter = set_110_NavigationView_SelectedItem;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_111_NavigationView_SelectionFollowsFocus;
                    xamlMember.Setter = set_111_NavigationView_SelectionFollowsFocus;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "SettingsItem", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_112_NavigationView_SettingsItem;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_113_NavigationView_ShoulderNavigationEnabled;
                    xamlMember.Setter = set_113_NavigationView_ShoulderNavigationEnabled;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_114_NavigationView_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                    xamlMember = new XamlMember(this, "IsSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_115_NavigationViewItemBase_IsSelected;
                    xamlMember.Setter = set_115_NavigationViewItemBase_IsSelected;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_116_NavigationViewItem_Icon;
                    xamlMember.Setter = set_116_NavigationViewItem_Icon;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "CompactPaneLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_117_NavigationViewItem_CompactPaneLength;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_118_NavigationViewItem_HasUnrealizedChildren;
                    xamlMember.Setter = set_118_NavigationViewItem_HasUnrealizedChildren;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_119_NavigationViewItem_InfoBadge;
                    xamlMember.Setter = set_119_NavigationViewItem_InfoBadge;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "IsChildSelected", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_120_NavigationViewItem_IsChildSelected;
                    xamlMember.Setter = set_120_NavigationViewItem_IsChildSelected;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_121_NavigationViewItem_IsExpanded;
                    xamlMember.Setter = set_121_NavigationViewItem_IsExpanded;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_122_NavigationViewItem_MenuItems;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "MenuItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_123_NavigationViewItem_MenuItemsSource;
                    xamlMember.Setter = set_123_NavigationViewItem_MenuItemsSource;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    xamlMember = new XamlMember(this, "SelectsOnInvoked", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_124_NavigationViewItem_SelectsOnInvoked;
                    xamlMember.Setter = set_124_NavigationViewItem_SelectsOnInvoked;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    xamlMember.Getter = get_125_TreeViewNode_Children;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Content", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_126_TreeViewNode_Content;
                    xamlMember.Setter = set_126_TreeViewNode_Content;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Depth", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_127_TreeViewNode_Depth;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasChildren", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_128_TreeViewNode_HasChildren;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    xamlMember.Getter = get_129_TreeViewNode_HasUnrealizedChildren;
                    xamlMember.Setter = set_129_TreeViewNode_HasUnrealizedChildren;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_130_TreeViewNode_IsExpanded;
                    xamlMember.Setter = set_130_TreeViewNode_IsExpanded;
                }
                break; 
            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                {
                    XamlUserType userType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    xamlMember.Getter = get_131_TreeViewNode_Parent;
                    xamlMember.SetIsReadOnly();
                }
                break; 
            }
            return xamlMember;
        }
        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Microsoft.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember>();
    }
}

#pragma warning restore 1591
