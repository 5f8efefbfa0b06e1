using System;
using System.Data;
using Configtion;
using WebServiceManage;
using Xunit;

namespace BriviBex.Tests
{
    /// <summary>
    /// The web services through ServiceHelper's proxies, against the platform's stand-in
    /// (stubs/server, started by test.sh).
    /// </summary>
    public class WebServicesTests
    {
        static WebServicesTests()
        {
            // The local addresses of tests/App.config, read before ServiceHelper builds a proxy.
            Common.Config.LoadSettings();
        }

        [Fact]
        public void RoutingListGivesTheCitiesInTheColumnsTheLoginFormBinds()
        {
            DataTable cities = ServiceHelper.GgsRoutingService.GetRoutingList().Tables[0];

            // UC_Login.BindCityCombox writes a "please choose" row by index 1 and 2 and binds Mark and CityName.
            Assert.Equal("Mark", cities.Columns[1].ColumnName);
            Assert.Equal("CityName", cities.Columns[2].ColumnName);
            DataRow local = cities.Select("BaseServe = '" + ServerConfigModel.EipServiceUrl + "'")[0];
            Assert.Equal("localhost", local["ChatServe"]);
        }

        [Fact]
        public void UpdatedSignatureIsWhatTheUserModelReadsBack()
        {
            string signature = "签名 " + Guid.NewGuid().ToString("N");

            Assert.True(ServiceHelper.UService.UpdateUserSignature("1001", signature, 2));
            var users = ServiceHelper.UService.GetUserModel(new[] { "t1001", "nobody" }, 2);

            Assert.Equal(signature, users[0].signature);
            Assert.Equal("张老师", users[0].XM);
            Assert.Null(users[1]);
        }
    }
}
