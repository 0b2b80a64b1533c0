/*
 * Exercises network building, species lookup, annotation links, graph exports and subnetwork
 * extraction against SBML files written by Sbml.Write. Most tests build a network and a
 * SpeciesLookup from the same file, so the species ids that the network returns can be turned into
 * names. The Chain model is a straight line A→B→C→D→E with a few reactions, so subnetwork depth
 * and direction can be told apart by which reactions are kept.
 */
using System;
using System.Linq;
using Xunit;

namespace BioNexusSentinel.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The last reaction also has B as a modifier, which ties the D to E step back to species B
        /// as well as to D.
        /// </summary>
        private const string Chain = @"<sbml><model><listOfSpecies>
  <species id=""A"" name=""a""/><species id=""B"" name=""b""/><species id=""C"" name=""c""/><species id=""D"" name=""d""/><species id=""E"" name=""e""/>
</listOfSpecies><listOfReactions>
  <reaction id=""r1"" name=""A to B""><listOfReactants><speciesReference species=""A""/></listOfReactants><listOfProducts><speciesReference species=""B""/></listOfProducts></reaction>
  <reaction id=""r2"" name=""B to C""><listOfReactants><speciesReference species=""B""/></listOfReactants><listOfProducts><speciesReference species=""C""/></listOfProducts></reaction>
  <reaction id=""r3"" name=""C to D""><listOfReactants><speciesReference species=""C""/></listOfReactants><listOfProducts><speciesReference species=""D""/></listOfProducts></reaction>
  <reaction id=""r4"" name=""D to E""><listOfReactants><speciesReference species=""D""/></listOfReactants><listOfProducts><speciesReference species=""E""/></listOfProducts><listOfModifiers><modifierSpeciesReference species=""B""/></listOfModifiers></reaction>
</listOfReactions></model></sbml>";

        private static SpeciesLookup Lookup(string path)
        {
            var lookup = new SpeciesLookup();
            lookup.LoadFromSBMLFile(path);
            return lookup;
        }

        [Fact]
        public void OpenedModelShowsReactionsSpeciesAndSystemInputsByName()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            var network = NetworkBuilder.BuildNetwork(path);
            var lookup = Lookup(path);

            Assert.Equal(new[] { "hexokinase reaction" }, network.GetAllReactionNames());
            // The expected names follow the ordinal order of the species ids (s_adp, s_atp, s_g6p,
            // s_glc, s_hk), not file order and not name order.
            Assert.Equal(new[] { "ADP", "ATP", "glucose 6-phosphate", "glucose", "hexokinase" }, network.GetAllSpecies().ConvertAll(lookup.GetNameById));
            // The two reactants plus the modifier; the products glucose 6-phosphate and ADP are
            // left out.
            Assert.Equal(new[] { "glucose", "ATP", "hexokinase" }, network.GetCombinedSpeciesModifiersWithoutProducts().ConvertAll(lookup.GetNameById));
        }

        [Fact]
        public void UnnamedSpeciesAndReactionAreShownByTheirIds()
        {
            // The first Replace drops ATP's name. The second removes the reaction's name and puts
            // a kineticLaw whose local parameter carries a name inside the reaction, so a parser
            // must not take that nested name as the reaction's name.
            string path = Sbml.Write(Sbml.Glycolysis.Replace(@" name=""ATP""", "").Replace(@" name=""hexokinase reaction"">",
                @"><kineticLaw><listOfLocalParameters><localParameter id=""k"" name=""rate constant""/></listOfLocalParameters></kineticLaw>"));
            var lookup = Lookup(path);

            Assert.Equal(new[] { "r_hk" }, NetworkBuilder.BuildNetwork(path).GetAllReactionNames());
            Assert.Equal(new[] { "glucose", "s_atp", "glucose 6-phosphate", "ADP", "hexokinase" },
                new[] { "s_glc", "s_atp", "s_g6p", "s_adp", "s_hk" }.Select(lookup.GetNameById));
            // A species without a name is looked up by its id in both directions.
            Assert.Equal("s_atp", lookup.GetIdByName("s_atp"));
        }

        [Fact]
        public void ReactionIdIsTheIdNotTheMetaid()
        {
            var network = NetworkBuilder.BuildNetwork(Sbml.Write(Sbml.Glycolysis));

            // The reaction tag has metaid before id, and the id value (r_hk) is expected, not the
            // metaid (m_r1).
            Assert.Equal("r_hk", network.GetReactionIdFromName("hexokinase reaction"));
        }

        [Fact]
        public void SelectedSpeciesShowsItsAnnotationLinks()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            var links = new SpeciesDescriptionLinksMapping();
            links.MapSpeciesToLinks(path);

            // Glucose's name resolves to s_glc, whose annotation holds exactly one resource link.
            Assert.Equal(new[] { "https://identifiers.org/CHEBI:4167" }, links.GetLinks(Lookup(path).GetIdByName("glucose")));
        }

        [Fact]
        public void SelfClosingSpeciesTakesNoLinksOfTheNextSpecies()
        {
            var links = new SpeciesDescriptionLinksMapping();
            links.MapSpeciesToLinks(Sbml.Write(Sbml.Glycolysis));

            // s_atp is self-closing and comes just before s_g6p, which has an annotation; link
            // collection must stop at the self-closing tag, otherwise ATP would also get glucose
            // 6-phosphate's link.
            Assert.Empty(links.GetLinks("s_atp"));
            Assert.Equal(new[] { "https://identifiers.org/CHEBI:17665" }, links.GetLinks("s_g6p"));
        }

        [Fact]
        public void ExportsWriteDotSpacelessDotAndSifByIdOrName()
        {
            string path = Sbml.Write(Sbml.Glycolysis);
            var network = NetworkBuilder.BuildNetwork(path);
            var lookup = Lookup(path);

            // With false, nodes are written by id, reactions are filled orange, and the modifier
            // edge runs from species to reaction.
            string dot = NetworkBuilder.GraphGenerator.GenerateDotGraph(network, false, lookup);
            Assert.Contains("\"s_glc\" -> \"r_hk\" [label=\"reactant\"];", dot);
            Assert.Contains("\"s_hk\" -> \"r_hk\" [label=\"modifier\"];", dot);
            Assert.Contains("\"r_hk\" [style=filled, fillcolor=orange];", dot);

            // With true, nodes use names with their spaces removed ("hexokinase reaction" becomes
            // "hexokinasereaction"), and product edges run from reaction to species.
            string spaceless = NetworkBuilder.GraphGenerator.GenerateDotGraphSpaceless(network, true, lookup);
            Assert.Contains("\"hexokinasereaction\" -> \"glucose6-phosphate\" [label=\"product\"];", spaceless);

            // SIF lines are "source relation target", using the same spaceless names.
            string sif = NetworkBuilder.GraphGenerator.GenerateSifFormat(network, true, lookup);
            Assert.Contains("glucose reactant hexokinasereaction", sif);
            Assert.Contains("hexokinasereaction product ADP", sif);
        }

        [Fact]
        public void SubnetworkAroundReactionFollowsDepthAndDirection()
        {
            var network = NetworkBuilder.BuildNetwork(Sbml.Write(Chain));
            string reactionId = network.GetReactionIdFromName("B to C");

            var downstream = NetworkBuilder.SubNetGenerator.GenerateSubNetworkDownstream(network, reactionId, 1);
            // At depth 1 from B to C, A to B and C to D are kept and D to E is not, and only
            // species A to D appear.
            Assert.Equal(new[] { "A to B", "B to C", "C to D" }, Sorted(downstream.GetAllReactionNames()));
            Assert.Equal(new[] { "A", "B", "C", "D" }, downstream.GetAllSpecies());

            var around = NetworkBuilder.SubNetGenerator.GenerateSubNetworkUpstreamAndDownstream(network, reactionId, 1);
            // The combined search at the same depth also reaches D to E, which the downstream-only
            // search leaves out.
            Assert.Equal(new[] { "A to B", "B to C", "C to D", "D to E" }, Sorted(around.GetAllReactionNames()));

            // Depth 0 keeps only the starting reaction.
            Assert.Single(NetworkBuilder.SubNetGenerator.GenerateSubNetworkDownstream(network, reactionId, 0).Reactions);
        }

        [Fact]
        public void UnknownReactionOrSpeciesNameThrowsArgumentException()
        {
            string path = Sbml.Write(Sbml.Glycolysis);

            // A null reaction name and an unknown species name both give ArgumentException.
            Assert.Throws<ArgumentException>(() => NetworkBuilder.BuildNetwork(path).GetReactionIdFromName(null));
            Assert.Throws<ArgumentException>(() => Lookup(path).GetIdByName("fructose"));
        }

        /// <summary>
        /// Sorts the given list in place, so the caller's list is changed too; ordinal order keeps
        /// the result independent of culture.
        /// </summary>
        private static string[] Sorted(System.Collections.Generic.List<string> names)
        {
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }
    }
}
