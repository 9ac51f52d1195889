/*
 * Async lookups of an application's merchant locations: either all of them, or only today's sites.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Library
{

    public interface IMerchantLocationService
    {

        Task<IList<MerchantLocation>> GetByAppId(Guid appId);

        Task<IList<MerchantLocation>> GetSitesForToday(Guid appId);

    }

}
