/*
 * Checks that the name and enum overloads of GetEAM and EAManagementModelFinder all give the same
 * driver type for each brand. It also checks that they pass a terminal id on to drivers that keep
 * one, and that they reject None, undefined numbers and unparsable names with InvalidParameters
 * and a fixed message.
 */
using System;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using Xunit;

namespace MelveDex.Engine.Tests
{
    public class FactoryTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so no factory state carries between
        /// tests.
        /// </summary>
        private readonly PluginFactory factory = new PluginFactory();

        [Fact]
        public void SupportedPluginsListsEveryMemberNameWithNone()
        {
            // Assert.Equal compares the sequences in order, so the list must follow the enum's
            // declaration order.
            Assert.Equal(Enum.GetNames(typeof(ExternalAccessoryType)), factory.SupportedPlugins);
            // None is listed as a name even though building it throws, as a later theory shows.
            Assert.Contains("None", factory.SupportedPlugins);
        }

        [Theory]
        [InlineData(ExternalAccessoryType.Mock, typeof(Plugin.Mock.EAManagement))]
        [InlineData(ExternalAccessoryType.Verifone_Point, typeof(Plugin.Verifone.Point.EAManagement))]
        [InlineData(ExternalAccessoryType.PayEx, typeof(Plugin.PayEx.iSMP.EAManagement))]
        [InlineData(ExternalAccessoryType.AltaPay, typeof(Plugin.AltaPay.Droid.EAManagement))]
        [InlineData(ExternalAccessoryType.Valitor, typeof(Plugin.Valitor.iSMP.EAManagement))]
        [InlineData(ExternalAccessoryType.Verifone_Nordic, typeof(Plugin.Verifone.Nordic.EAManagement))]
        [InlineData(ExternalAccessoryType.AdyenLocal, typeof(Plugin.AdyenCom.Local.EAManagement))]
        [InlineData(ExternalAccessoryType.AdyenCloud, typeof(Plugin.AdyenCom.Cloud.EAManagement))]
        public void EveryBrandMapsToItsDriverInBothFactories(ExternalAccessoryType type, Type driver)
        {
            // The name route gets the enum's ToString, so each member name must parse back to the
            // same member.
            Assert.IsType(driver, factory.GetEAM(type.ToString()));
            Assert.IsType(driver, factory.GetEAM(type));
            Assert.IsType(driver, EAManagementModelFinder.EAManagementModel(type));
        }

        /// <summary>
        /// Only drivers with an Id property are listed, because IdOf fails on the others.
        /// </summary>
        [Theory]
        [InlineData(ExternalAccessoryType.Mock)]
        [InlineData(ExternalAccessoryType.Verifone_Point)]
        [InlineData(ExternalAccessoryType.Verifone_Nordic)]
        [InlineData(ExternalAccessoryType.AdyenLocal)]
        [InlineData(ExternalAccessoryType.AdyenCloud)]
        public void TheIdReachesADriverThatTakesOne(ExternalAccessoryType type)
        {
            // Each of the three routes must hand "T1" to the driver unchanged.
            Assert.Equal("T1", IdOf(factory.GetEAM(type.ToString(), "T1")));
            Assert.Equal("T1", IdOf(factory.GetEAM(type, "T1")));
            Assert.Equal("T1", IdOf(EAManagementModelFinder.EAManagementModel(type, "T1")));
        }

        [Theory]
        [InlineData(ExternalAccessoryType.None)]
        [InlineData((ExternalAccessoryType)42)]
        public void NoneAndAnUndefinedNumberThrowInvalidParameters(ExternalAccessoryType type)
        {
            // ToString of the undefined value 42 gives "42", which parses as a number, so this
            // fails as an unknown type rather than as a parse error.
            AssertInvalid(() => factory.GetEAM(type.ToString()), "Unknown EA type");
            AssertInvalid(() => factory.GetEAM(type), "Unknown EA type");
            AssertInvalid(() => EAManagementModelFinder.EAManagementModel(type), "Unknown EA type");
        }

        [Theory]
        [InlineData("verifone_nordic")]
        [InlineData("")]
        [InlineData(null)]
        public void ANameThatDoesNotParseThrowsInvalidParameters(string plugin)
        {
            // "verifone_nordic" differs from the member only in case, so case-insensitive parsing
            // would make this test fail.
            AssertInvalid(() => factory.GetEAM(plugin), "Unable to parse plugin to the enum ExternalAccessoryType");
        }

        /// <summary>
        /// Reflection is used because IEAManagement declares no members; a driver without Id makes
        /// GetProperty return null, and GetValue then throws.
        /// </summary>
        private static object IdOf(IEAManagement driver) => driver.GetType().GetProperty("Id").GetValue(driver);

        private static void AssertInvalid(Func<IEAManagement> build, string message)
        {
            var ex = Assert.Throws<EAException>(build);
            Assert.Equal(EAException.EAErrorCode.InvalidParameters, ex.ErrorCode);
            // The message text is compared exactly.
            Assert.Equal(message, ex.Message);
        }
    }
}
