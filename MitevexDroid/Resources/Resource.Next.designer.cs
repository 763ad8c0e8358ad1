#pragma warning disable 1591
// Made by make_resource_designer.py from aapt's R.java; do not edit by hand.

namespace Next
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int categoryTitle = 0x7f090019;
            public const int cbTrans = 0x7f09001a;
            public const int txtGroupTotal = 0x7f09001b;
            public const int txtVolume = 0x7f09001c;
        }
        public partial class String
        {
            public const int group_ticket_title_prefix = 0x7f0e066a;
            public const int group_title_last_week = 0x7f0e066b;
            public const int group_title_month = 0x7f0e066c;
            public const int group_title_overmonth = 0x7f0e066d;
            public const int group_title_today = 0x7f0e066e;
            public const int group_title_two_week = 0x7f0e066f;
            public const int group_title_yesterday = 0x7f0e0670;
        }
    }
}
