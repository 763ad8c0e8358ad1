/*
 * Holds the app-wide colour, font and logo values for the active theme in one shared instance.
 * Construction reads the account's saved theme number, or a default when Database.Instance is
 * null, and passes it to SetTheme. SetTheme maps that number to one of two theme singletons and,
 * only when the choice changes, runs InitColors to overwrite the public fields from that theme's
 * palette. InitColors also copies a subset of those values into the chosen theme's Resources
 * dictionary, once per theme object. SetTheme then hands that dictionary to
 * ThemeResourceExtension.
 */
using System;
using Xamarin.Forms;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;

namespace Braverix.CoreUi
{
    public class AppTheme
    {
        /// <summary>
        /// Built by the static field initializer, so the constructor's settings lookup runs during
        /// type initialization, before the first Instance read returns. If Database.Instance is
        /// still null at that moment, the saved choice is not read, and nothing in this class reads
        /// it again later.
        /// </summary>
        private static AppTheme _instance = new AppTheme();

        /// <summary>
        /// Returns the same object on every read. The constructor is private, so themes are
        /// switched by calling SetTheme on this object, not by creating another.
        /// </summary>
        public static AppTheme Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Null until the constructor calls SetTheme; afterwards it is always either
        /// CFTheme.Current or MitevexTheme.Current.
        /// </summary>
        private BaseTheme theme;

        /// <summary>
        /// Read-only. Change it through SetTheme so that the colour fields and the resource
        /// dictionary stay in step with it.
        /// </summary>
        public BaseTheme Theme
        {
            get { return this.theme; }
        }

        /// <summary>
        /// The colour fields are plain public fields with no change notification. InitColors
        /// overwrites them on a theme switch, but anything that copied a Color value earlier keeps
        /// the old colour.
        /// </summary>
        public Color NavigationBarBackgroundColor;
        public Color NavigationBarTextColor;
        public Color NavigationBarIconTextColor;

        public Color PageBackgroundColor;
        public Color PageTextColor;

        public Color LoginViewBackgroundColor;
        public Color LoginViewTextColor;
        public Color LoginTextBackgroundColor;
        public Color LoginButtonTextColor;
        public Color LoginButtonBackgroundColor;
        public Color ForgotPasswordTextColor;

        public Color PopupWindowBackgroundColor;
        public Color PopupWindowTextColor;
        public Color PopupWindowTitleBackgroundColor;
        public Color PopupWindowTitleTextColor;
        public Color PopupWindowBorderColor;

        public Color CollectionBackgroundColor;
        public Color CollectionTileBackgroundColor;
        public Color CollectionTileTextColor;
        public Color CollectionTileBorderColor;

        public Color FarmHeaderBackgroundColor;
        public Color FarmHeaderBorderColor;
        public Color FarmHeaderTitleTextColor;
        public Color FarmHeaderSubTitleTextColor;
        public Color FarmHeaderThirdRowTextColor;

        public Color ClientsEmptyStateBackgroundColor;
        public Color ClientsTextColor;
        public Color EmptyStateViewRetiredColor;
        public Color ClientsHeaderBackgroundColor;
        public Color ClientsHeaderBorderColor;
        public Color ClientsSubHeaderBackgroundColor;
        public Color ClientsSubHeaderBorderColor;
        public Color ClientsHeaderTextColor;
        public Color ClientsSubHeaderTextColor;
        public Color ClientsFloatingButtonForegroundColor;
        public Color ClientsFloatingButtonBackgroundColor;
        public Color ClientsFloatingButtonSelectedBackgroundColor;

        public Color ListPageBackgroundColor;
        public Color ListViewBackgroundColor;
        public Color ListViewSeparatorColor;
        public Color ListHeaderBackgroundColor;
        public Color ListHeaderTextColor;
        public Color ListItemBackgroundColor;
        public Color ListItemSelectedBackgroundColor;
        public Color ListItemTitleTextColor;
        public Color ListItemSubTitleTextColor;
        public Color ListItemThirdRowTextColor;
        public Color ListHeaderButtonSelectedBackgroud;

        public Color FilterBackgroundColor;
        public Color FilterTextColor;

        public Color FormTileBackgroundColor;
        public Color FormTileTitleColor;
        public Color FormTileInputColor;
        public Color FormTileBorderColor;

        public Color AccordionBackgroundColor;
        public Color AccordionTitleBackgroundColor;
        public Color AccordionTitleTextColor;
        public Color AccordionIconColor;
        public Color AccordionContentBackgroundColor;
        public Color AccordionContentTitleTextColor;
        public Color AccordionContentSubTitleTextColor;
        public Color AccordionContentThirdRowTextColor;
        public Color AccordionTitleSeparatorColor;
        public Color AccordionSeparatorColor;

        public Color TabBarBackgroundColor;
        public Color TabBarTextColor;
        public Color SelectedTabBottomBarColor;

        public Color RadioButtonFillColor;

        public Color ButtonTextColor;

        public Color SearchBackgroundColor;
        public Color SearchTextColor;

        public Color AgriSeedingColor;
        public Color AgriFertilityColor;
        public Color AgriCropProtectionColor;
        public Color AgriScoutColor;
        public Color AgriIrrigationColor;
        public Color AgriHarvestColor;
        public Color AgriOtherExpenseColor;
        public Color AgriWeatherColor;
        public Color AgriWeatherHeaderColor;
        public Color AgriSoilSamplingColor;

        public Color ToastBackgroundColor;
        public Color ToastTintColor;

        public Color Green;
        public Color Red;
        public Color Yellow;
        public Color Gray;
        public Color Blue;
        public Color Black;
        public Color White;
        public Color FleetButtonColor;

        /// <summary>
        /// Only the two label fonts are also published into the theme's resources; the two button
        /// fonts are not.
        /// </summary>
        public String DefaultFontForLabel;
        public String DefaultBoldFontForLabel;
        public String DefaultFontForButton;
        public String DefaultBoldFontForButton;

        /// <summary>
        /// Both InitColors branches set these logo names to the same file names, so a theme switch
        /// leaves them unchanged.
        /// </summary>
        public String Login_TopLogoResourceName;
        public String Login_BottomLogoResourceName;

        public String TitleBarLogoName;

        /// <summary>
        /// Reads the account's saved theme choice and applies it once. ApplicationTheme is seeded
        /// with MitevexTheme first so that, if GetAllSettings finds nothing, the value still maps to a
        /// known theme.
        /// </summary>
        private AppTheme()
        {
            // A fresh settings view model is used only to obtain the stored ApplicationTheme
            // number. It is not kept after construction.
            var settingsModel = new AccountSettingsViewModel();
            settingsModel.ApplicationTheme = (int)AppThemes.MitevexTheme;
            // Without a database the settings lookup is skipped, and GetDefaultTheme replaces the
            // MitevexTheme seed.
            if (Database.Instance != null)
                settingsModel.GetAllSettings(ViewModelBag.AccountId);
            else
                settingsModel.ApplicationTheme = (int)AppTheme.GetDefaultTheme;

            // Any value other than CFTheme, including the DarkTheme default, ends up as the Mitevex
            // theme because of how SetTheme branches.
            SetTheme((AppThemes)settingsModel.ApplicationTheme);
        }

        /// <summary>
        /// Used only when no database is available; SetTheme treats this value as the Mitevex theme
        /// since it is not CFTheme.
        /// </summary>
        public static AppThemes GetDefaultTheme
        {
            get { return AppThemes.DarkTheme; }
        }

        /// <summary>
        /// Picks CFTheme only for an exact CFTheme value; every other value, including unknown
        /// casts, selects MitevexTheme.
        /// </summary>
        public void SetTheme(AppThemes newTheme)
        {
            // Kept so the old and new theme can be compared by reference afterwards. On the first
            // call, from the constructor, it is null, so it differs from the chosen theme and
            // InitColors runs.
            var oldTheme = theme;
            if (newTheme == AppThemes.CFTheme)
            {
                theme = CFTheme.Current;
            }
            else
            {
                theme = MitevexTheme.Current;
            }

            // Example: calling SetTheme(DarkTheme) while the Mitevex theme is active picks
            // MitevexTheme.Current again, the references match and InitColors is skipped. Calling
            // SetTheme(CFTheme) next picks CFTheme.Current, the references differ and every field
            // is rewritten from the CF branch.
            if (oldTheme != theme)
            {
                InitColors();
            }
            // Runs on every call, even when InitColors was skipped, so the extension is re-pointed
            // at the active theme's dictionary each time.
            ThemeResourceExtension.CurrentTheme = theme.Resources;

        }

        /// <summary>
        /// Rewrites the public fields from the active theme. The two branches are separate if
        /// statements rather than if/else, and both assign the same set of colour and logo fields,
        /// so a switch replaces every value either one sets. The font copy and the one-time
        /// resource publishing after them run for either branch.
        /// </summary>
        private void InitColors()
        {
            // Mitevex branch: a dark page background with light text.
            if (theme is MitevexTheme)
            {
                // Uses the same page-background entry as ListPageBackgroundColor below, so the bar
                // matches list pages in this theme.
                NavigationBarBackgroundColor = MitevexTheme.Current.AgriPageBackgroundColor;
                NavigationBarTextColor = MitevexTheme.Current.BrimetoBlue;
                // Copies the value assigned on the line above, so these two lines must stay in
                // this order. The CF branch relies on the same order.
                this.NavigationBarIconTextColor = this.NavigationBarTextColor;

                PageBackgroundColor = MitevexTheme.Current.TextBlack;
                PageTextColor = MitevexTheme.Current.PopupWhite;

                LoginButtonTextColor = MitevexTheme.Current.BrimetoGray;
                LoginViewBackgroundColor = MitevexTheme.Current.BrimetoBlue;
                LoginViewTextColor = MitevexTheme.Current.PopupWhite;
                LoginTextBackgroundColor = MitevexTheme.Current.BrimetoBlueMild;
                LoginButtonBackgroundColor = MitevexTheme.Current.BrimetoBlue3;
                ForgotPasswordTextColor = MitevexTheme.Current.BrimetoBlueNeon;
                Login_TopLogoResourceName = "brimeto logo.png";
                Login_BottomLogoResourceName = "ag business solutions.png";

                TitleBarLogoName = "logo_3x.png";

                // Tiles are light blue on charcoal, and the tile border uses the same charcoal as
                // the collection background, so the border merges into it.
                CollectionBackgroundColor = MitevexTheme.Current.AgriCharcoalColor;
                CollectionTileBackgroundColor = MitevexTheme.Current.AgriLightBlueColor;
                CollectionTileTextColor = MitevexTheme.Current.PopupWhite;
                CollectionTileBorderColor = MitevexTheme.Current.AgriCharcoalColor;

                FarmHeaderBackgroundColor = MitevexTheme.Current.AgriDarkBlueColor;
                // The farm header gets a transparent border here, whereas the CF branch draws it
                // in BrimetoGray1.
                FarmHeaderBorderColor = Color.Transparent;
                FarmHeaderTitleTextColor = MitevexTheme.Current.PopupWhite;
                FarmHeaderSubTitleTextColor = MitevexTheme.Current.PopupWhite;
                FarmHeaderThirdRowTextColor = MitevexTheme.Current.PopupWhite;

                ClientsEmptyStateBackgroundColor = MitevexTheme.Current.BrimetoBlue_BlueDark;
                ClientsTextColor = MitevexTheme.Current.BluePaleColor;
                EmptyStateViewRetiredColor = MitevexTheme.Current.BrimetoNeutral_White;
                ClientsHeaderBackgroundColor = MitevexTheme.Current.BrimetoBlue_BlueDark;
                ClientsHeaderBorderColor = MitevexTheme.Current.BrimetoBlue_LightBlue;
                ClientsSubHeaderBackgroundColor = MitevexTheme.Current.Brimeto_Palette_BlueDark;
                ClientsSubHeaderBorderColor = MitevexTheme.Current.BrimetoBlue_BlueDark;
                ClientsHeaderTextColor = MitevexTheme.Current.BrimetoNeutral_White;
                ClientsSubHeaderTextColor = MitevexTheme.Current.BrimetoNeutral_White;
                ClientsFloatingButtonForegroundColor = MitevexTheme.Current.Brimeto_Palette_Gray;
                ClientsFloatingButtonBackgroundColor = MitevexTheme.Current.BrimetoNeutral_White;
                ClientsFloatingButtonSelectedBackgroundColor = MitevexTheme.Current.BrimetoNeutral_Gray3;

                ListHeaderButtonSelectedBackgroud = MitevexTheme.Current.BrimetoBlue_LightBlue;

                ListPageBackgroundColor = MitevexTheme.Current.AgriPageBackgroundColor;
                ListViewBackgroundColor = MitevexTheme.Current.AgriCharcoalColor;
                ListItemBackgroundColor = MitevexTheme.Current.PopupWhite;
                ListItemSelectedBackgroundColor = MitevexTheme.Current.AgriLightBlueColor;
                // Title and subtitle rows are both TextBlack in this branch, whereas the CF branch
                // gives them two different greys.
                ListItemTitleTextColor = MitevexTheme.Current.TextBlack;
                ListItemSubTitleTextColor = MitevexTheme.Current.TextBlack;
                ListViewSeparatorColor = MitevexTheme.Current.ListTitle;

                FormTileBackgroundColor = MitevexTheme.Current.AgriDarkBlueColor;
                FormTileTitleColor = MitevexTheme.Current.PopupWhite;
                FormTileInputColor = MitevexTheme.Current.PopupWhite;
                FormTileBorderColor = MitevexTheme.Current.AgriCharcoalColor;

                FilterTextColor = MitevexTheme.Current.PopupWhite;
                FilterBackgroundColor = MitevexTheme.Current.AgriCharcoalColor;

                ButtonTextColor = MitevexTheme.Current.PopupWhite;

                AccordionBackgroundColor = MitevexTheme.Current.PopupWhite;
                AccordionTitleBackgroundColor = MitevexTheme.Current.AgriDarkBlueColor;
                AccordionTitleTextColor = MitevexTheme.Current.PopupWhite;

                AccordionContentBackgroundColor = MitevexTheme.Current.PopupWhite;
                AccordionContentTitleTextColor = MitevexTheme.Current.TextBlack;
                AccordionContentSubTitleTextColor = MitevexTheme.Current.TextBlack;
                AccordionContentThirdRowTextColor = MitevexTheme.Current.TextBlack;

                AccordionSeparatorColor = MitevexTheme.Current.AgriCharcoalColor;
                AccordionTitleSeparatorColor = MitevexTheme.Current.AgriCharcoalColor;
                AccordionIconColor = MitevexTheme.Current.BrimetoNeutral_White;


                // Tab bar background, selected-tab bar and radio fill all use
                // AgriSuperLightBlueColor in this branch.
                TabBarBackgroundColor = MitevexTheme.Current.AgriSuperLightBlueColor;
                TabBarTextColor = MitevexTheme.Current.PopupWhite;

                ListHeaderTextColor = MitevexTheme.Current.PopupWhite;
                ListHeaderBackgroundColor = MitevexTheme.Current.AgriDarkBlueColor;

                SelectedTabBottomBarColor = MitevexTheme.Current.AgriSuperLightBlueColor;

                RadioButtonFillColor = MitevexTheme.Current.AgriSuperLightBlueColor;

                SearchBackgroundColor = MitevexTheme.Current.PopupWhite;
                SearchTextColor = MitevexTheme.Current.TextBlack;

                AgriSeedingColor = MitevexTheme.Current.AgriSeedingColor;
                AgriFertilityColor = MitevexTheme.Current.AgriFertilityColor;
                AgriCropProtectionColor = MitevexTheme.Current.AgriCropProtectionColor;
                AgriScoutColor = MitevexTheme.Current.AgriScoutColor;
                AgriIrrigationColor = MitevexTheme.Current.AgriIrrigationColor;
                AgriHarvestColor = MitevexTheme.Current.AgriHarvestColor;
                AgriOtherExpenseColor = MitevexTheme.Current.AgriOtherExpenseColor;
                AgriWeatherColor = MitevexTheme.Current.AgriWeatherColor;
                AgriWeatherHeaderColor = MitevexTheme.Current.AgriWeatherColor;
                AgriSoilSamplingColor = MitevexTheme.Current.AgriSoilSamplingColor;

                FleetButtonColor = MitevexTheme.Current.FleetButtonColor;

                ToastBackgroundColor = MitevexTheme.Current.GreenPale;
                ToastTintColor = MitevexTheme.Current.GreenDark;

                // Green, Red, Yellow, Black and White are fixed Xamarin.Forms colours here, while
                // Blue and Gray come from the Mitevex palette.
                Green = Color.Lime;
                Blue = MitevexTheme.Current.AgriLightBlueColor;
                Red = Color.Red;
                Yellow = Color.Yellow;
                Gray = MitevexTheme.Current.AgriCharcoalColor;
                Black = Color.Black;
                White = Color.White;

            }
            // CF branch: a light page background with grey text. Navigation, client and several
            // category colours still come from MitevexTheme.Current, so both theme singletons must be
            // usable here.
            if (theme is CFTheme)
            {
                // The navigation colours come from MitevexTheme even in this branch. The bar text
                // is BrimetoBlue in both themes; only the background differs.
                NavigationBarBackgroundColor = MitevexTheme.Current.BrimetoNeutral_Gray0;
                NavigationBarTextColor = MitevexTheme.Current.BrimetoBlue;
                this.NavigationBarIconTextColor = this.NavigationBarTextColor;


                PageBackgroundColor = CFTheme.Current.BrimetoGrayLight;
                PageTextColor = CFTheme.Current.BrimetoGray;

                LoginButtonTextColor = CFTheme.Current.BrimetoGray;
                LoginViewBackgroundColor = CFTheme.Current.BrimetoBlue;
                LoginViewTextColor = CFTheme.Current.BrimetoWhite;
                LoginTextBackgroundColor = CFTheme.Current.BrimetoBlueMild;
                LoginButtonBackgroundColor = CFTheme.Current.BrimetoBlue3;
                ForgotPasswordTextColor = CFTheme.Current.BrimetoBlueNeon;
                Login_TopLogoResourceName = "brimeto logo.png";
                Login_BottomLogoResourceName = "ag business solutions.png";

                TitleBarLogoName = "logo_3x.png";

                // As in the Mitevex branch, the tile border equals the collection background
                // (BrimetoGrayLight here), so it merges into it.
                CollectionBackgroundColor = CFTheme.Current.BrimetoGrayLight;
                CollectionTileBackgroundColor = CFTheme.Current.BrimetoBlue;
                CollectionTileTextColor = CFTheme.Current.BrimetoWhite;
                CollectionTileBorderColor = CFTheme.Current.BrimetoGrayLight;

                FarmHeaderBackgroundColor = CFTheme.Current.BrimetoGrayLight;
                FarmHeaderBorderColor = CFTheme.Current.BrimetoGray1;
                FarmHeaderTitleTextColor = CFTheme.Current.BrimetoGray;
                FarmHeaderSubTitleTextColor = CFTheme.Current.BrimetoGray7;
                FarmHeaderThirdRowTextColor = CFTheme.Current.BrimetoGray7;

                // Every client-screen colour in this branch comes from MitevexTheme.Current's
                // neutral and blue entries, not from CFTheme.
                ClientsEmptyStateBackgroundColor = MitevexTheme.Current.BrimetoNeutral_Gray0;
                ClientsTextColor = MitevexTheme.Current.BrimetoNeutral_Gray9;
                EmptyStateViewRetiredColor = MitevexTheme.Current.BrimetoNeutral_Gray9;
                ClientsHeaderBackgroundColor = MitevexTheme.Current.BrimetoNeutral_Gray1;
                ClientsHeaderBorderColor = MitevexTheme.Current.BrimetoNeutral_Gray3;
                ClientsSubHeaderBackgroundColor = MitevexTheme.Current.BrimetoNeutral_Gray0;
                ClientsSubHeaderBorderColor = MitevexTheme.Current.BrimetoNeutral_Gray3;
                ClientsHeaderTextColor = MitevexTheme.Current.Brimeto_Palette_Gray;
                ClientsSubHeaderTextColor = MitevexTheme.Current.Brimeto_Palette_Gray;
                ClientsFloatingButtonForegroundColor = MitevexTheme.Current.BrimetoNeutral_White;
                ClientsFloatingButtonBackgroundColor = MitevexTheme.Current.BrimetoBlueDark;
                ClientsFloatingButtonSelectedBackgroundColor = MitevexTheme.Current.BrimetoBlueLight;

                ListHeaderButtonSelectedBackgroud = MitevexTheme.Current.BrimetoNeutral_Gray3;

                // List page, list view and list item all share BrimetoWhite, so only BrimetoGray5
                // marks a selected item.
                ListPageBackgroundColor = CFTheme.Current.BrimetoWhite;
                ListViewBackgroundColor = CFTheme.Current.BrimetoWhite;
                ListItemBackgroundColor = CFTheme.Current.BrimetoWhite;
                ListItemSelectedBackgroundColor = CFTheme.Current.BrimetoGray5;
                ListItemTitleTextColor = CFTheme.Current.BrimetoGray;
                ListItemSubTitleTextColor = CFTheme.Current.BrimetoGray7;
                ListViewSeparatorColor = CFTheme.Current.BrimetoGray1;

							FormTileBackgroundColor = CFTheme.Current.BrimetoWhite;
							FormTileTitleColor = CFTheme.Current.BrimetoGray7;
							// Reads the field set a few lines earlier from
							// CFTheme.Current.BrimetoGray, so input text matches list titles. If
							// this line moved above that assignment, it would pick up the value
							// left by the previous theme, or the default Color value on a first
							// run.
							FormTileInputColor = this.ListItemTitleTextColor;
							FormTileBorderColor = CFTheme.Current.BrimetoGray2;

							FilterTextColor = CFTheme.Current.BrimetoGray;
							FilterBackgroundColor = CFTheme.Current.BrimetoGray1;

							ButtonTextColor = CFTheme.Current.BrimetoBlue;

							AccordionBackgroundColor = CFTheme.Current.BrimetoWhite;
							AccordionTitleBackgroundColor = CFTheme.Current.BrimetoWhite;
							AccordionTitleTextColor = CFTheme.Current.BrimetoGray;

							AccordionContentBackgroundColor = CFTheme.Current.BrimetoGrayLight;
							AccordionContentTitleTextColor = CFTheme.Current.BrimetoGray;
							AccordionContentSubTitleTextColor = CFTheme.Current.BrimetoGray7;
							AccordionContentThirdRowTextColor = CFTheme.Current.BrimetoGray7;

							AccordionSeparatorColor = CFTheme.Current.BrimetoGray1;
							AccordionTitleSeparatorColor = CFTheme.Current.BrimetoGray1;
							// The accordion icon is the only accordion colour in this branch that
							// comes from MitevexTheme.
							AccordionIconColor = MitevexTheme.Current.Brimeto_Palette_Gray;

							// Tab bar and list header backgrounds share BrimetoGray1, the same
							// value used for separators and the filter background in this branch.
							TabBarBackgroundColor = CFTheme.Current.BrimetoGray1;
							TabBarTextColor = CFTheme.Current.BrimetoGray;

							ListHeaderBackgroundColor = CFTheme.Current.BrimetoGray1;
							ListHeaderTextColor = CFTheme.Current.BrimetoGray;

							 SelectedTabBottomBarColor = CFTheme.Current.BrimetoBlue;

							RadioButtonFillColor = CFTheme.Current.BrimetoGray;

							SearchBackgroundColor = CFTheme.Current.BrimetoWhite;
							SearchTextColor = CFTheme.Current.BrimetoBlack;

							// The category, fleet-button and toast colours are the same Mitevex
							// entries the other branch uses; only the weather header differs.
							AgriSeedingColor = MitevexTheme.Current.AgriSeedingColor;
							AgriFertilityColor = MitevexTheme.Current.AgriFertilityColor;
							AgriCropProtectionColor = MitevexTheme.Current.AgriCropProtectionColor;
							AgriScoutColor = MitevexTheme.Current.AgriScoutColor;
							AgriIrrigationColor = MitevexTheme.Current.AgriIrrigationColor;
							AgriHarvestColor = MitevexTheme.Current.AgriHarvestColor;
							AgriOtherExpenseColor = MitevexTheme.Current.AgriOtherExpenseColor;
							AgriWeatherColor = MitevexTheme.Current.AgriWeatherColor;
							// Unlike the Mitevex branch, the weather header does not reuse
							// AgriWeatherColor here.
							AgriWeatherHeaderColor = MitevexTheme.Current.BrimetoGray1;
							AgriSoilSamplingColor = MitevexTheme.Current.AgriSoilSamplingColor;

							FleetButtonColor = MitevexTheme.Current.FleetButtonColor;

							ToastBackgroundColor = MitevexTheme.Current.GreenPale;
							ToastTintColor = MitevexTheme.Current.GreenDark;

							 // The basic colour names map to CFTheme entries here; only Black and
							 // White keep the fixed Xamarin.Forms values both branches use.
							 Green = CFTheme.Current.BrimetoGreen;
							Blue = CFTheme.Current.BrimetoBlue;
							Red = CFTheme.Current.BrimetoRed;
							Yellow = CFTheme.Current.BrimetoYellow;
							Gray = CFTheme.Current.BrimetoGray;
							Black = Color.Black;
							White = Color.White;



            }
            // Copied after the colour branches, so both themes take their fonts from the theme
            // object itself.
            DefaultFontForLabel = theme.DefaultFontForLabel;
            DefaultFontForButton = theme.DefaultFontForButton;
            DefaultBoldFontForLabel = theme.DefaultBoldFontForLabel;
            DefaultBoldFontForButton = theme.DefaultBoldFontForButton;

            // Each theme object keeps its own flag, so its Resources dictionary is filled only on
            // the first InitColors for that theme. A later switch back rewrites the fields but
            // leaves the dictionary as first filled; since each branch assigns fixed values, the
            // entries still match the fields.
            if (!theme.IsDynamicResourcesAdded)
            {
                // Indexer assignment replaces an existing entry, whereas the Add calls below throw
                // on a key already present. That is why this block depends on the flag to run only
                // once per theme.
                theme.Resources["NavigationBarBackgroundColor"] = NavigationBarBackgroundColor;
                // Thirty keys are published in total, each named exactly after the field it
                // copies. The remaining fields are not published here.
                theme.Resources.Add("NavigationBarTextColor", NavigationBarTextColor);
                theme.Resources.Add("NavigationBarIconTextColor", NavigationBarIconTextColor);
                theme.Resources.Add("PageBackgroundColor", PageBackgroundColor);
                theme.Resources.Add("PageTextColor", PageTextColor);
                theme.Resources.Add("ListPageBackgroundColor", ListPageBackgroundColor);
                theme.Resources.Add("ListViewBackgroundColor", ListViewBackgroundColor);
                theme.Resources.Add("TabBarBackgroundColor", TabBarBackgroundColor);
                theme.Resources.Add("TabBarTextColor", TabBarTextColor);
                theme.Resources.Add("ListItemTitleTextColor", ListItemTitleTextColor);
                theme.Resources.Add("ListItemSubTitleTextColor", ListItemSubTitleTextColor);
                theme.Resources.Add("FarmHeaderBackgroundColor", FarmHeaderBackgroundColor);
                theme.Resources.Add("FarmHeaderBorderColor", FarmHeaderBorderColor);
                theme.Resources.Add("FarmHeaderTitleTextColor", FarmHeaderTitleTextColor);
                theme.Resources.Add("ListHeaderBackgroundColor", ListHeaderBackgroundColor);
                theme.Resources.Add("ListHeaderTextColor", ListHeaderTextColor);
                theme.Resources.Add("AccordionBackgroundColor", AccordionBackgroundColor);
                theme.Resources.Add("AccordionTitleBackgroundColor", AccordionTitleBackgroundColor);
                theme.Resources.Add("AccordionTitleTextColor", AccordionTitleTextColor);
                theme.Resources.Add("AccordionContentBackgroundColor", AccordionContentBackgroundColor);
                theme.Resources.Add("AccordionContentTitleTextColor", AccordionContentTitleTextColor);
                theme.Resources.Add("AccordionContentSubTitleTextColor", AccordionContentSubTitleTextColor);
                theme.Resources.Add("AccordionContentThirdRowTextColor", AccordionContentThirdRowTextColor);
                theme.Resources.Add("AccordionSeparatorColor", AccordionSeparatorColor);
                theme.Resources.Add("AccordionTitleSeparatorColor", AccordionTitleSeparatorColor);
                theme.Resources.Add("AccordionIconColor", AccordionIconColor);
                theme.Resources.Add("SearchBackgroundColor", SearchBackgroundColor);
                theme.Resources.Add("SearchTextColor", SearchTextColor);
                theme.Resources.Add("DefaultFontForLabel", DefaultFontForLabel);
                theme.Resources.Add("DefaultBoldFontForLabel", DefaultBoldFontForLabel);

                // Set only after every entry has been added, so if an Add throws part way through,
                // the flag stays false.
                theme.IsDynamicResourcesAdded = true;
            }
        }

        /// <summary>
        /// True for every saved choice other than CFTheme, because SetTheme falls back to MitevexTheme.
        /// </summary>
        public bool IsMitevexTheme
        {
            get { return theme is MitevexTheme; }
        }
    }

}
