/*
 * Checks SBMLModifier's file edits on a temporary copy of the glycolysis model. Each test runs one
 * edit inside a message-box closing helper, using the comma-decimal culture wherever a number is
 * written. It then reloads the file with XDocument and reads attributes in the level 3 core
 * namespace, so an edit that breaks the XML fails at load. Kinetic-law tests read the MathML ci
 * elements in document order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BioNexusSentinel.Tests
{
    public class SBMLModifierTests
    {
        /// <summary>
        /// This must match the root xmlns of Sbml.Glycolysis; once the header is changed to level
        /// 2, lookups with this namespace find nothing, so that test reads only the root.
        /// </summary>
        private static XNamespace sbml = "http://www.sbml.org/sbml/level3/version1/core";
        private static XNamespace mathml = "http://www.w3.org/1998/Math/MathML";

        /// <summary>
        /// Reads the edited file as XML, which fails where an edit broke it.
        /// </summary>
        private static XElement Species(string path, string id)
        {
            // Single throws when the id is missing or appears twice, so a duplicated species also
            // fails the test.
            return XDocument.Load(path).Descendants(sbml + "species").Single(s => (string)s.Attribute("id") == id);
        }

        [Fact]
        public void SetSpeciesConstantTrueChangesOnlyTheChosenSpecies()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxes(() => SBMLModifier.SetSpeciesConstantTrue(path, new List<string> { "s_glc" }));

            Assert.Equal("true", (string)Species(path, "s_glc").Attribute("constant"));
            // s_glc had constant="false", which must become "true"; s_adp had no constant
            // attribute and must still have none.
            Assert.Null(Species(path, "s_adp").Attribute("constant"));
        }

        [Fact]
        public void ConstantIsAddedInsideSelfClosingSpecies()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxes(() => SBMLModifier.SetSpeciesConstantTrue(path, new List<string> { "s_adp" }));

            // s_adp ends with "/>", so the new attribute must go before the slash for the file to
            // stay valid XML.
            Assert.Equal("true", (string)Species(path, "s_adp").Attribute("constant"));
        }

        [Fact]
        public void SpeciesSpecificInitialAmountReplacesTheAmount()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            // Under de-DE, 2.5 formatted with the current culture would read "2,5", so "2.5" shows
            // the value is written culture-independently; s_atp's existing "2" is replaced, since
            // a duplicate attribute would fail XDocument.Load.
            Sbml.ClosingMessageBoxesInCommaCulture(() => SBMLModifier.AddSpeciesSpecificInitialAmount(path, "s_atp", 2.5));
            Assert.Equal("2.5", (string)Species(path, "s_atp").Attribute("initialAmount"));

            Sbml.ClosingMessageBoxesInCommaCulture(() => SBMLModifier.AddSpeciesSpecificInitialAmount(path, "s_atp", 25));
            // A whole number is written without a decimal part.
            Assert.Equal("25", (string)Species(path, "s_atp").Attribute("initialAmount"));
        }

        [Fact]
        public void SpeciesSpecificInitialAmountIsAddedWhereThereIsNone()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxes(() => SBMLModifier.AddSpeciesSpecificInitialAmount(path, "s_adp", 4));

            Assert.Equal("4", (string)Species(path, "s_adp").Attribute("initialAmount"));
            // Only the chosen species gets an amount; s_hk stays without one.
            Assert.Null(Species(path, "s_hk").Attribute("initialAmount"));
        }

        [Fact]
        public void UnknownSpeciesLeavesTheFileUnchanged()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxes(() => SBMLModifier.AddSpeciesSpecificInitialAmount(path, "s_none", 4));

            // Compares the raw text, so the file must not be rewritten at all, not even with other
            // formatting.
            Assert.Equal(Sbml.Glycolysis, File.ReadAllText(path));
        }

        [Fact]
        public void SameInitialAmountGoesOnEverySpecies()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxesInCommaCulture(() => SBMLModifier.AddSameInitialAmountToAllSpecies(path, 7.5));

            // Species with and without an earlier initialAmount must all end with 7.5.
            Assert.All(XDocument.Load(path).Descendants(sbml + "species"), s => Assert.Equal("7.5", (string)s.Attribute("initialAmount")));
        }

        [Fact]
        public void MassActionLawIsAddedOnlyToReactionsWithoutOne()
        {
            // Adds a second reaction, r_x, that already has a kineticLaw, to check that existing
            // laws are left alone.
            string withLaw = Sbml.Glycolysis.Replace("</listOfReactions>",
                @"<reaction id=""r_x""><listOfReactants><speciesReference species=""s_adp""/></listOfReactants><kineticLaw><math/></kineticLaw></reaction></listOfReactions>");
            string path = Sbml.Write(withLaw);
            Sbml.ClosingMessageBoxesInCommaCulture(() => SBMLModifier.PopulateKineticRateLawToReactions(path, 0.5));

            var reactions = XDocument.Load(path).Descendants(sbml + "reaction").ToList();
            var law = reactions[0].Element(sbml + "kineticLaw");
            // Mass action is k followed by each reactant in reactant order: k, s_glc, s_atp.
            Assert.Equal(new[] { "k", "s_glc", "s_atp" }, law.Descendants(mathml + "ci").Select(ci => ci.Value));
            Assert.Equal("0.5", (string)law.Descendants(sbml + "parameter").Single(p => (string)p.Attribute("id") == "k").Attribute("value"));
            // r_x keeps its single existing law and gets no parameter.
            Assert.Single(reactions[1].Elements(sbml + "kineticLaw"));
            Assert.Empty(reactions[1].Descendants(sbml + "parameter"));
        }

        [Fact]
        public void MichaelisMentenLawHasKcatAndKm()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxesInCommaCulture(() => SBMLModifier.PopulateMichaelisMentenKineticRateLaw(path, 2, 0.25));

            var law = XDocument.Load(path).Descendants(sbml + "kineticLaw").Single();
            // The identifiers appear as kcat and the reactants, then Km and the reactants again.
            Assert.Equal(new[] { "kcat", "s_glc", "s_atp", "Km", "s_glc", "s_atp" }, law.Descendants(mathml + "ci").Select(ci => ci.Value));
            var parameters = law.Descendants(sbml + "parameter");
            // Parameters come in the order kcat, Km, with values written in invariant form (0.25,
            // not 0,25).
            Assert.Equal(new[] { "kcat=2", "Km=0.25" }, parameters.Select(p => p.Attribute("id").Value + "=" + p.Attribute("value").Value));
        }

        [Fact]
        public void HeaderBecomesLevel2Version4()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            Sbml.ClosingMessageBoxes(() => SBMLModifier.ModifySBMLLevel2Version4(path));

            var root = XDocument.Load(path).Root;
            // Both the root namespace and the level and version attributes must change.
            Assert.Equal("http://www.sbml.org/sbml/level2/version4", root.Name.NamespaceName);
            Assert.Equal("2", (string)root.Attribute("level"));
            Assert.Equal("4", (string)root.Attribute("version"));
        }
    }
}
