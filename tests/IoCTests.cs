/*
 * Tests the static container. The default IoC.config serves TenderService and rejects unknown ids,
 * and Initializ swaps in another configuration. The container is shared by the whole process, so
 * the test puts IoC.config back in a finally block, which keeps later resolutions working even
 * when an assertion fails.
 */
using System.IO;
using Castle.MicroKernel;
using Castle.Windsor.Configuration.Interpreters;
using Renlenia.Core.BusinessObjects;
using Renlenia.IoC;
using Renlenia.Service;
using Xunit;

namespace Renlenia.Tests
{
    public class IoCTests
    {
        [Fact]
        public void ResolveServesTheConfiguredComponentUntilInitializSwitchesConfiguration()
        {
            using (TenderService service = Reslover.Resolve<TenderService>("TenderService"))
            {
                Assert.NotNull(service);
            }
            Assert.Throws<ComponentNotFoundException>(() => Reslover.Resolve<TenderService>("NoSuchComponent"));
            File.WriteAllText("Other.config", "<configuration><components><component id=\"Family\" "
                + "type=\"Renlenia.Core.BusinessObjects.Family, Renlenia.Core.BusinessObjects\" /></components></configuration>");
            try
            {
                Reslover.Initializ(new XmlInterpreter("Other.config"));
                Assert.IsType<Family>(Reslover.Resolve<IBeneficiary>("Family"));
                // After the switch TenderService can no longer be resolved, so the new
                // configuration replaces the old one rather than merging with it.
                Assert.Throws<ComponentNotFoundException>(() => Reslover.Resolve<TenderService>("TenderService"));
            }
            finally
            {
                Reslover.Initializ(new XmlInterpreter("IoC.config"));
            }
        }
    }
}
