/*
 * Checks how Utility.Abbreviate masks values and how Manager reads the use_fis and
 * la_settle_code_map appSettings. Manager reads the configuration of the domain it runs in, so
 * With writes the wanted appSettings to a temporary config file and starts a new application
 * domain on that file. It then returns a ManagerInDomain proxy whose calls run Manager inside that
 * domain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Advanced.WebService.Director;
using Advanced.WebService.Director.Configuration;
using Xunit;

namespace Director.Tests
{
    public class ConfigurationAndUtilityTests
    {
        [Fact]
        public void AbbreviateKeepsTheLastFourAndTheLength()
        {
            Assert.Equal("", Utility.Abbreviate(null));
            // Values of four characters or fewer all become four stars, so the length is not kept
            // for short input. Longer values keep their last four and their length: the nine
            // characters of 123456789 give five stars plus 6789.
            Assert.Equal("****", Utility.Abbreviate("12"));
            Assert.Equal("****", Utility.Abbreviate("1234"));
            Assert.Equal("*****6789", Utility.Abbreviate("123456789"));
        }

        [Fact]
        public void UseFisIsOffOnlyWhenMissingOrExactlyFalse()
        {
            Assert.False(With().UseFis());
            Assert.False(With("use_fis", "false").UseFis());
            // Only the exact lowercase text false turns the flag off, so False counts as on.
            Assert.True(With("use_fis", "False").UseFis());
        }

        [Fact]
        public void SettleCodeMapIgnoresWhitespaceAndDropsAnOddKey()
        {
            // Tokens are split on the bar and trimmed, so the newline and tab before WEST are
            // dropped. Tokens pair up as key then value, and the unpaired NORTH is ignored.
            Dictionary<string, string> map = With("la_settle_code_map", "EAST | 100 |" + Environment.NewLine + "\tWEST | 200 | NORTH").GetSettleCodeMap();
            Assert.Equal(2, map.Count);
            Assert.Equal("100", map["EAST"]);
            Assert.Equal("200", map["WEST"]);
            Assert.Empty(With().GetSettleCodeMap());
            // A repeated key is not overwritten; it makes the lookup throw ArgumentException.
            Assert.Throws<ArgumentException>(() => With("la_settle_code_map", "EAST|1|EAST|2").GetSettleCodeMap());
        }

        /// <summary>Manager, in an application domain whose config file holds these appSettings.</summary>
        private static ManagerInDomain With(params string[] keysAndValues)
        {
            XElement settings = new XElement("appSettings");
            // The arguments are read as key, value pairs, and each pair becomes one add element.
            for (int i = 0; i < keysAndValues.Length; i += 2)
                settings.Add(new XElement("add", new XAttribute("key", keysAndValues[i]), new XAttribute("value", keysAndValues[i + 1])));
            string file = Path.GetTempFileName();
            new XElement("configuration", settings).Save(file);

            AppDomainSetup setup = new AppDomainSetup();
            // The new domain loads assemblies from the test's own base directory, so
            // ManagerInDomain and Manager resolve there, while its configuration comes from the
            // temporary file.
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = file;
            AppDomain domain = AppDomain.CreateDomain(file, null, setup);
            return (ManagerInDomain)domain.CreateInstanceAndUnwrap(typeof(ManagerInDomain).Assembly.FullName, typeof(ManagerInDomain).FullName);
        }

        /// <summary>
        /// Deriving from MarshalByRefObject makes CreateInstanceAndUnwrap return a proxy. UseFis
        /// and GetSettleCodeMap therefore run in the other domain and see its settings, and the
        /// dictionary comes back by value.
        /// </summary>
        public class ManagerInDomain : MarshalByRefObject
        {
            public bool UseFis()
            {
                return Manager.UseFis();
            }

            public Dictionary<string, string> GetSettleCodeMap()
            {
                return Manager.GetSettleCodeMap();
            }
        }
    }
}
