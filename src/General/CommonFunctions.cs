/*
 * Fetches the banner image URLs for one banner type and form through the DataAccess it is given,
 * passing both values as query parameters and returning a single-column table ordered by Id.
 */
using System.Data;
using MySqlConnector;

namespace AlravanMVP.General
{
    public class CommonFunctions
    {
        private readonly DataAccess dataAccess;

        public CommonFunctions(DataAccess dataAccess)
        {
            this.dataAccess = dataAccess;
        }

        // The banners of one type shown on one form, in their stored order.
        public DataTable GetWebBanners(int bannerType, int formId)
        {
            return dataAccess.GetDataTable(
                "SELECT ImageUrl FROM WebBanner WHERE BannerType = @BannerType AND FormId = @FormId ORDER BY Id",
                new MySqlParameter("@BannerType", bannerType),
                new MySqlParameter("@FormId", formId));
        }
    }
}
