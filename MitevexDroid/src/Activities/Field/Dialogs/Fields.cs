namespace Mitevex.Droid.Activities.Field.Dialogs
{
    /// <summary>
    /// The titles of the field dialogs (their screen names, also sent to analytics), as string
    /// resources.
    /// </summary>
    public static class Fields
    {
        public const int Screen_Title_Applicator = Resource.String.Screen_Title_Applicator;
        public const int Screen_Title_Spray_Info = Resource.String.Screen_Title_Spray_Info;
        public const int Screen_Title_Disease = Resource.String.Screen_Title_Disease;
        public const int Screen_Title_Insect = Resource.String.Screen_Title_Insect;
        public const int Weather_CustomTitle = Resource.String.Weather_CustomTitle;
    }
}
