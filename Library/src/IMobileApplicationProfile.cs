/*
 * An application's mobile profile: its id, the OS type stored as an int, the install link, a
 * discount-rate flag, app versions and merchant ids.
 */
using System;
using System.Collections.Generic;

namespace Library
{

    public interface IMobileApplicationProfile
    {

        Guid ApplicationId { get; set; }

        int OsType { get; set; }

        string AppInstallLink { get; set; }

        bool IsDiscountRate { get; set; }

        List<AppVersion> AppVersions { get; set; }

        List<Int32> MerchantIds { get; set; }

    }

}
