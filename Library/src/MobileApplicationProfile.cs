/*
 * Holds the profile that check-in returns as JSON; at launch, AppVersions is compared with the
 * installed version and AppInstallLink opens when a newer version is listed.
 */
using System;
using System.Collections.Generic;

namespace Library
{
    /// <summary>
    /// The app's profile as the check-in call returns it.
    /// </summary>
    public class MobileApplicationProfile : IMobileApplicationProfile
    {
        public MobileApplicationProfile()
        {
        }

        public Guid ApplicationId { get; set; }

        public int OsType { get; set; }

        public string AppInstallLink { get; set; }

        public bool IsDiscountRate { get; set; }

        /// <summary>
        /// Null or empty skips the version check; otherwise each Version must parse as
        /// System.Version.
        /// </summary>
        public List<AppVersion> AppVersions { get; set; }

        public List<Int32> MerchantIds { get; set; }
    }
}
