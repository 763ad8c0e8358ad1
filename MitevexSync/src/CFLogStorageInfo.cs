/*
 * Plain settable holder for one storage location (key, endpoint, region, bucket) and its temporary
 * credentials (access key, secret, session token, expiration), with every value kept as a string.
 */
using System;
namespace Mitevex.Sync
{
    public class CFLogStorageInfo
    {
        public CFLogStorageInfo()
        {
        }
        
        public String FileID { get; set; }

        public String StorageKey { get; set; }
        
        public String EndpointName { get; set; }
        
        public String Region { get; set; }
        
        public String BucketName { get; set; }

        public String Expiration { get; set; }
     
        public String SecretAccessKey { get; set; }
        
        public String SessionToken { get; set; }
        
        public String AccessKey { get; set; }
    }

}
