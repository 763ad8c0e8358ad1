/*
 * Plain property bag for an impersonated user's organization ids, access token, brand name and
 * result code; it has no behavior.
 */
namespace Mitevex.Sync
{
    public class ImpersonationUserDetailInfo
    {
        public ImpersonationUserDetailInfo()
        {
        }

        public string PrimaryOrgID { get; set; }

        public string ExternalOrgIdentifier { get; set; }

        public string Access_Token { get; set; }

        public string BrandName { get; set; }

        public string ResultCode{ get; set;}
    }
}
