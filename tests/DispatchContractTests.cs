/*
 * Uses reflection to check the COM contract of _DStockChartX: an imported IDispatch interface with
 * a fixed GUID, where DispIds map one-to-one onto members. A property's get_ and set_ accessors
 * count as one member and must share one DispId.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using STOCKCHARTXLib;
using Xunit;

namespace Tests
{
    public class DispatchContractTests
    {
        /// <summary>
        /// Strips the get_ or set_ prefix, so a property's accessors group under the property's
        /// name.
        /// </summary>
        static string Property(MethodInfo m) =>
            m.Name.StartsWith("get_") || m.Name.StartsWith("set_") ? m.Name.Substring(4) : m.Name;

        [Fact]
        public void InterfaceIsDispatchedAndEachMemberOwnsOneDispId()
        {
            var type = typeof(_DStockChartX);
            Assert.True(type.IsImport);
            Assert.Equal(ComInterfaceType.InterfaceIsIDispatch, type.GetCustomAttribute<InterfaceTypeAttribute>().Value);
            Assert.Equal("68A22D73-5C59-47A3-96A0-978E141AACA3", type.GetCustomAttribute<GuidAttribute>().Value);
            var methods = type.GetMethods();
            foreach (var member in methods.GroupBy(Property))
            {
                Assert.Single(member.Select(m => m.GetCustomAttribute<DispIdAttribute>().Value).Distinct());
                // Any method whose name differs from its group key must carry IsSpecialName, so a
                // plain method merely named like an accessor fails.
                Assert.All(member.Where(m => m.Name != member.Key), m => Assert.True(m.IsSpecialName, m.Name));
            }
            // The reverse check: no DispId may be shared by two different members.
            foreach (var id in methods.GroupBy(m => m.GetCustomAttribute<DispIdAttribute>().Value))
                Assert.Single(id.Select(Property).Distinct());
        }
    }
}
