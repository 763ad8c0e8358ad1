// Stand-in for Android.Resource and Android.Manifest of Mono.Android (stubs/Android): the framework's
// resource ids (android.R) and permission names the app names.
namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            /// <summary>
            /// This stub defines only the framework ids listed here, while Mono.Android's
            /// Android.Resource.Id has many more, so code that names any other id does not build
            /// against this stub.
            /// </summary>
            public const int Home = 16908332;
            public const int SearchMagIcon = 16909230;
            public const int SearchPlate = 16909231;
            public const int SearchSrcText = 16909232;
            public const int SearchCloseBtn = 16909233;
            public const int Content = 16908290;
            public const int Text1 = 16908308;
            public const int Text2 = 16908309;
            public const int Title = 16908310;
            public const int Message = 16908299;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Button3 = 16908315;
            public const int List = 16908298;
            public const int Empty = 16908292;
            public const int Icon = 16908294;
            public const int Checkbox = 16908289;
            public const int Edit = 16908291;
            public const int Progress = 16908301;
            public const int Summary = 16908304;
            public const int Tabcontent = 16908305;
            public const int Tabs = 16908307;
            public const int Tabhost = 16908306;
        }
        public partial class Layout
        {
            /// <summary>
            /// Only these framework layouts are defined in this stub, while Mono.Android's
            /// Android.Resource.Layout has many more.
            /// </summary>
            public const int SimpleListItem1 = 17367043;
            public const int SimpleListItem2 = 17367044;
            public const int SimpleListItemChecked = 17367045;
            public const int TwoLineListItem = 17367046;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
            public const int SimpleDropDownItem1Line = 17367050;
            public const int SimpleListItemSingleChoice = 17367055;
            public const int SelectDialogItem = 17367057;
            public const int SimpleListItemMultipleChoice = 17367059;
            public const int SimpleSelectableListItem = 17367061;
        }
        public partial class Color
        {
            public const int White = 17170443;
            public const int Black = 17170444;
            public const int Transparent = 17170445;
            public const int DarkerGray = 17170432;
            public const int HoloBlueLight = 17170450;
            public const int HoloRedLight = 17170454;
            public const int HoloGreenLight = 17170452;
        }
        public partial class String
        {
            public const int Cancel = 17039360;
            public const int Copy = 17039361;
            public const int No = 17039369;
            public const int Ok = 17039370;
            public const int Yes = 17039379;
        }
        public partial class Attribute
        {
            public const int StateFocused = 16842908;
            public const int StateEnabled = 16842910;
            public const int StateChecked = 16842912;
            public const int StateSelected = 16842913;
            public const int StatePressed = 16842919;
            public const int TextColorPrimary = 16842806;
            public const int TextColorSecondary = 16842808;
            public const int ListDivider = 16843284;
            public const int ActionBarSize = 16843499;
            public const int SelectableItemBackground = 16843534;
            public const int ColorPrimary = 16843827;
            public const int ColorPrimaryDark = 16843828;
            public const int ColorAccent = 16843829;
        }
        public partial class Drawable
        {
            public const int IcDialogAlert = 17301543;
            public const int IcDialogInfo = 17301659;
            public const int IcMenuCamera = 17301559;
            public const int IcMenuGallery = 17301567;
            public const int IcDelete = 17301564;
            public const int StatNotifySync = 17301632;
            public const int IcMenuMyPlaces = 17301571;
        }
        public partial class Style
        {
            public const int ThemeDeviceDefaultLightDialog = 16974130;
            public const int ThemeHoloLightDialog = 16973939;
            public const int ThemeTranslucentNoTitleBar = 16973840;
            public const int ThemeMaterialLightDialog = 16974393;
            public const int ThemeDeviceDefaultDialogAlert = 16974545;
        }
        public partial class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
            public const int SlideInLeft = 17432578;
            public const int SlideOutRight = 17432579;
        }
        public partial class Dimension
        {
            public const int AppIconSize = 17104896;
        }
    }

    public partial class Manifest
    {
        public partial class Permission
        {
            /// <summary>
            /// This stub holds only these permission names, while Mono.Android's
            /// Android.Manifest.Permission has a constant for each framework permission, so code
            /// that names any other permission does not build against this stub.
            /// </summary>
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
            public const string CallPhone = "android.permission.CALL_PHONE";
            public const string Camera = "android.permission.CAMERA";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string SendSms = "android.permission.SEND_SMS";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
            public const string Internet = "android.permission.INTERNET";
            public const string Bluetooth = "android.permission.BLUETOOTH";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string ForegroundService = "android.permission.FOREGROUND_SERVICE";
        }
    }
}
