/*
 * Turns an SBML file into an in-memory reaction network, then exports it as text or trims it to a
 * smaller network. The file is split on reaction tags, and ids, names and species references are
 * pulled out with regular expressions rather than an XML parser. NetworkBuilder.BuildNetwork is
 * the entry point: it parses each reaction chunk with ParseReaction and merges the species ids
 * into the network's reactant, modifier and product lists. GraphGenerator writes a built network
 * as Graphviz DOT or as SIF text, and can label nodes with names from a SpeciesLookup that must
 * already be loaded. SubNetGenerator starts from one seed reaction, grows a set of reaction ids
 * for a given number of hops over shared species, and packs the reactions it finds into a new
 * ReactionNetwork.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// One parsed SBML reaction. Id is the id attribute, and IdName is the name attribute, or the id
/// when no name is found. Each species list holds species ids in document order. A list stays null
/// when its listOf block is absent from the reaction, which is why every consumer checks for null
/// before iterating.
/// </summary>
public class Reaction
{
    public string Id { get; set; }
    public string IdName { get; set; }
    public List<string> Reactants { get; set; }
    public List<string> Modifiers { get; set; }
    public List<string> Products { get; set; }
}

/// <summary>
/// A set of reactions plus the species ids seen in them, split by role. The same species may appear
/// in several role lists, but BuildNetwork and the subnetwork generators keep each id only once
/// within one list.
/// </summary>
public class ReactionNetwork
{
    public List<string> Reactants { get; set; }
    public List<string> Products { get; set; }
    public List<string> Modifiers { get; set; }
    public List<Reaction> Reactions { get; set; }

    public List<string> ReactantsNames { get; set; }
    public List<string> ProductsNames { get; set; }
    public List<string> ModifiersNames { get; set; }

    public ReactionNetwork()
    {
        Reactants = new List<string>();
        Products = new List<string>();
        Modifiers = new List<string>();
        Reactions = new List<Reaction>();

        ReactantsNames = new List<string>();
        ProductsNames = new List<string>();
        ModifiersNames = new List<string>();

    }

    /// <summary>
    /// Returns species that occur as reactant or modifier but never as a product, in first-seen
    /// order. Example: Reactants [A, B], Modifiers [E] and Products [B, C] combine to [A, B, E, C],
    /// and removing the products leaves [A, E].
    /// </summary>
    public List<string> GetCombinedSpeciesModifiersWithoutProducts()
    {
        var combinedSpecies = Reactants.Concat(Modifiers).Concat(Products).Distinct().ToList();
        return combinedSpecies.Except(Products).ToList();
    }

    /// <summary>
    /// Returns the union of the three role lists with duplicates removed, sorted with the default
    /// string comparer, so the order does not depend on parse order.
    /// </summary>
    public List<string> GetAllSpecies()
    {
        var allSpecies = Reactants.Concat(Modifiers).Concat(Products).Distinct().ToList();

        allSpecies.Sort();

        return allSpecies;
    }

    /// <summary>
    /// Returns reaction display names in network order with duplicates kept, so the index of each
    /// name matches the index of its reaction in Reactions.
    /// </summary>
    public List<string> GetAllReactionNames()
    {
        var allReactionNames = new List<string>();

        foreach (var reaction in Reactions)
        {
            allReactionNames.Add(reaction.IdName);
        }

        return allReactionNames;
    }

    /// <summary>
    /// Maps a display name back to its id with a linear search; when several reactions share an
    /// IdName, the first in Reactions wins. An unknown name throws ArgumentException instead of
    /// returning null.
    /// </summary>
    public string GetReactionIdFromName(string idName)
    {
        foreach (var reaction in Reactions)
        {
            if (reaction.IdName == idName)
            {
                return reaction.Id;
            }
        }

        throw new ArgumentException($"Reaction with IdName '{idName}' not found.");
    }
}


public class NetworkBuilder
{
    public static ReactionNetwork BuildNetwork(string sbmlFilePath)
    {
        var sbmlString = File.ReadAllText(sbmlFilePath);
        var reactionNetwork = new ReactionNetwork();

        // Splitting on "<reaction" does not fire on "</reaction>" or "<listOfReactions", because
        // in both the character after '<' differs. Each chunk after the first therefore begins
        // with one reaction's attributes. Example: "<sbml>…<reaction id="R1">…</reaction><reaction
        // id="R2">…</reaction></sbml>" gives a header chunk plus chunks starting " id="R1"" and "
        // id="R2"". The last chunk still carries the trailing document text, which the
        // per-reaction patterns ignore.
        var reactionStrings = sbmlString.Split(new[] { "<reaction" }, StringSplitOptions.RemoveEmptyEntries);
        
        
        // RemoveEmptyEntries makes an empty file produce no chunks, so the index is guarded. When
        // the text has no "<reaction" at all, the single chunk is the whole file; it lacks
        // "</reaction>", so it is skipped and the network comes back empty.
        if(reactionStrings.Length != 0)
        {
            // The leading chunk is the text before the first reaction. It holds a closing reaction
            // tag only when the file starts directly with "<reaction", in which case the empty
            // piece before it was already removed and this chunk is a real reaction.
            if (!reactionStrings[0].Contains("</reaction>"))
            {
                reactionStrings = reactionStrings.Skip(1).ToArray();
            }
        }

        foreach (var reactionString in reactionStrings)
        {
            var reaction = ParseReaction(reactionString);
            reactionNetwork.Reactions.Add(reaction);

            // Species ids are merged in first-seen order with a List.Contains check, which keeps
            // each id once per role list across all reactions.
            if (reaction.Reactants != null)
            {
                foreach (var r in reaction.Reactants)
                {
                    if (!reactionNetwork.Reactants.Contains(r))
                    {
                        reactionNetwork.Reactants.Add(r);
                    }
                }
            }

            if (reaction.Modifiers != null)
            {
                foreach (var r in reaction.Modifiers)
                {
                    if (!reactionNetwork.Modifiers.Contains(r))
                    {
                        reactionNetwork.Modifiers.Add(r);
                    }
                }
            }

            if (reaction.Products != null)
            {
                foreach (var p in reaction.Products)
                {
                    if (!reactionNetwork.Products.Contains(p))
                    {
                        reactionNetwork.Products.Add(p);
                    }
                }
            }
        }

        return reactionNetwork;

    }

    /// <summary>
    /// Extracts one reaction from a chunk that starts just after "&lt;reaction". Only the first
    /// block of each listOf kind is read. Species lists stay null when their block is missing, and
    /// become empty lists when the block exists but has no matching references.
    /// </summary>
    private static Reaction ParseReaction(string reactionString)
    {
        var reaction = new Reaction();

        // The \b stops the id pattern from matching inside attributes such as metaid. The pattern
        // is not anchored, so it takes the first id attribute in the chunk, which is in the
        // reaction's own opening tag when that tag has one.
        var idPattern = "\\bid=\"([^\"]+)\"";
        // The ^[^>]* anchor confines the name search to the reaction's opening tag, so names of
        // nested elements later in the chunk are never picked up.
        var namePattern = "^[^>]*name=\"([^\"]+)\"";

        var idMatch = Regex.Match(reactionString, idPattern);
        var nameMatch = Regex.Match(reactionString, namePattern);


        if (idMatch.Success)
        {
            reaction.Id = idMatch.Groups[1].Value;
        }
        // A failed Match still exposes Groups[1], whose Value is an empty string, so a missing
        // name falls through to the fallback below.
        reaction.IdName = nameMatch.Groups[1].Value;

        // Without a name attribute the id doubles as the display name, which keeps IdName usable
        // for lookups and graph labels. If the id is also missing, both end up null.
        if(reaction.IdName == "")
        {
            reaction.IdName = reaction.Id;
        }
        

        // Singleline lets the dot cross line breaks, since listOf blocks usually span several
        // lines. The lazy .*? stops at the first closing tag.
        var reactantsPattern = "<listOfReactants>(.*?)<\\/listOfReactants>";
        var reactantsMatch = Regex.Match(reactionString, reactantsPattern, RegexOptions.Singleline);
        if (reactantsMatch.Success)
        {
            // [^>]+ keeps the species attribute inside the same speciesReference tag.
            // Stoichiometry and other attributes are ignored, so a species referenced twice is
            // listed twice.
            var speciesPattern = "<speciesReference[^>]+species=\"([^\"]+)\"";
            var speciesMatches = Regex.Matches(reactantsMatch.Groups[1].Value, speciesPattern);
            reaction.Reactants = speciesMatches.Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        var productsPattern = "<listOfProducts>(.*?)<\\/listOfProducts>";
        var productsMatch = Regex.Match(reactionString, productsPattern, RegexOptions.Singleline);
        if (productsMatch.Success)
        {
            var speciesPattern = "<speciesReference[^>]+species=\"([^\"]+)\"";
            var speciesMatches = Regex.Matches(productsMatch.Groups[1].Value, speciesPattern);
            reaction.Products = speciesMatches.Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        var modifiersPattern = "<listOfModifiers>(.*?)<\\/listOfModifiers>";
        var modifiersMatch = Regex.Match(reactionString, modifiersPattern, RegexOptions.Singleline);
        if (modifiersMatch.Success)
        {
            // Modifiers sit in modifierSpeciesReference elements, which the reactant and product
            // pattern cannot match because it requires '<' directly before "speciesReference".
            var speciesPattern = "<modifierSpeciesReference[^>]+species=\"([^\"]+)\"";
            var speciesMatches = Regex.Matches(modifiersMatch.Groups[1].Value, speciesPattern);
            reaction.Modifiers = speciesMatches.Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        return reaction;
    }


    /// <summary>
    /// Serialises a network as text. Each method walks reactions in order and emits
    /// reactant→reaction, modifier→reaction and reaction→product edges, so a species' role is
    /// carried by edge direction and label.
    /// </summary>
    public class GraphGenerator
    {
       

        /// <summary>
        /// Builds Graphviz DOT text. With byNameNotID false, speciesLookup is never touched, so it
        /// may be null. With it true, species labels come from GetNameById and reaction labels from
        /// IdName. Labels are quoted, so names with spaces are kept whole here.
        /// </summary>
        public static string GenerateDotGraph(ReactionNetwork reactionNetwork,bool byNameNotID, SpeciesLookup speciesLookup) {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("digraph ReactionNetwork {");

            foreach (var reaction in reactionNetwork.Reactions)
            {
                if (reaction.Reactants != null)
                {
                    foreach (var r in reaction.Reactants)
                    {
                        if (!byNameNotID) {
                            sb.AppendLine($"  \"{r}\" -> \"{reaction.Id}\" [label=\"reactant\"];");
                        }
                        else
                        {
                            sb.AppendLine($"  \"{speciesLookup.GetNameById(r)}\" -> \"{reaction.IdName}\" [label=\"reactant\"];");
                        }
                        
                    }
                }

                if (reaction.Modifiers != null)
                {
                    foreach (var m in reaction.Modifiers)
                    {
                        
                        if (!byNameNotID)
                        {
                            sb.AppendLine($"  \"{m}\" -> \"{reaction.Id}\" [label=\"modifier\"];");
                        }
                        else
                        {
                            sb.AppendLine($"  \"{speciesLookup.GetNameById(m)}\" -> \"{reaction.IdName}\" [label=\"modifier\"];");
                        }
                    }
                }

                if (reaction.Products != null)
                {
                    foreach (var p in reaction.Products)
                    {
                        if (!byNameNotID)
                        {
                            sb.AppendLine($"  \"{reaction.Id}\" -> \"{p}\" [label=\"product\"];");
                        }
                        else
                        {
                            sb.AppendLine($"  \"{reaction.IdName}\" -> \"{speciesLookup.GetNameById(p)}\" [label=\"product\"];");
                        }
                    }
                }
            }

            // A second pass styles each reaction node orange after all edges are written. It uses
            // the same label choice as the edges, so the attributes attach to the same node names.
            foreach (var reaction in reactionNetwork.Reactions)
            {

                var reactionLabel = byNameNotID ? reaction.IdName : reaction.Id;


                sb.AppendLine($"  \"{reactionLabel}\" [style=filled, fillcolor=orange];");

            }

            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Produces the same graph as GenerateDotGraph but with whitespace removed from species
        /// labels, and from reaction names in name mode, using the \s character class.
        /// </summary>
        public static string GenerateDotGraphSpaceless(ReactionNetwork reactionNetwork, bool byNameNotID, SpeciesLookup speciesLookup)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("digraph ReactionNetwork  {");

            foreach (var reaction in reactionNetwork.Reactions)
            {
                if (reaction.Reactants != null)
                {
                    foreach (var r in reaction.Reactants)
                    {
                        string removedSpaces = Regex.Replace(r, @"\s", "");

                        if (!byNameNotID)
                        {
                            sb.AppendLine($"  \"{removedSpaces}\" -> \"{reaction.Id}\" [label=\"reactant\"];");
                        }
                        else
                        {
                            // The stripping happens after the lookup because GetNameById needs the
                            // original id r to find its entry; removedSpaces could miss the key.
                            string spacelessName = Regex.Replace(speciesLookup.GetNameById(r), @"\s", "");
                            sb.AppendLine($"  \"{spacelessName}\" -> \"{Regex.Replace(reaction.IdName, @"\s", "")}\" [label=\"reactant\"];");
                        }

                    }
                }

                if (reaction.Modifiers != null)
                {
                    foreach (var m in reaction.Modifiers)
                    {
                        string removedSpaces = Regex.Replace(m, @"\s", "");

                        if (!byNameNotID)
                        {
                            sb.AppendLine($"  \"{removedSpaces}\" -> \"{reaction.Id}\" [label=\"modifier\"];");
                        }
                        else
                        {
                            string spacelessName = Regex.Replace(speciesLookup.GetNameById(m), @"\s", "");
                            sb.AppendLine($"  \"{spacelessName}\" -> \"{Regex.Replace(reaction.IdName, @"\s", "")}\" [label=\"modifier\"];");
                        }
                    }
                }

                if (reaction.Products != null)
                {
                    foreach (var p in reaction.Products)
                    {
                        string removedSpaces = Regex.Replace(p, @"\s", "");

                        if (!byNameNotID)
                        {
                            sb.AppendLine($"  \"{reaction.Id}\" -> \"{removedSpaces}\" [label=\"product\"];");
                        }
                        else
                        {
                            string spacelessName = Regex.Replace(speciesLookup.GetNameById(p), @"\s", "");
                            sb.AppendLine($"  \"{Regex.Replace(reaction.IdName, @"\s", "")}\" -> \"{spacelessName}\" [label=\"product\"];");
                        }
                    }
                }
            }
            foreach (var reaction in reactionNetwork.Reactions)
            {

                var reactionLabel = byNameNotID ? reaction.IdName : reaction.Id;


                // This styling line uses string.Replace, which removes space characters only, not
                // tabs or line breaks.
                sb.AppendLine($"  \"{reactionLabel.Replace(" ","")}\" [style=filled, fillcolor=orange];");

            }
            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Writes one "source interaction target" line per edge, with no header. Spaces are removed
        /// from every token because the three fields are separated by single spaces, so a two-word
        /// name would otherwise read as extra fields. Example: reaction R1 with reactant A and
        /// product B yields "A reactant R1" and "R1 product B".
        /// </summary>
        public static string GenerateSifFormat(ReactionNetwork reactionNetwork, bool byNameNotID, SpeciesLookup speciesLookup)
        {
            var sb = new System.Text.StringBuilder();

            foreach (var reaction in reactionNetwork.Reactions)
            {
                if (reaction.Reactants != null)
                {
                    foreach (var r in reaction.Reactants)
                    {
                        if (!byNameNotID)
                        {
                            sb.AppendLine($"{r.Replace(" ","")} reactant {reaction.Id.Replace(" ", "")}");
                        }
                        else
                        {
                            sb.AppendLine($"{speciesLookup.GetNameById(r).Replace(" ", "")} reactant {reaction.IdName.Replace(" ", "")}");
                        }
                    }
                }

                if (reaction.Modifiers != null)
                {
                    foreach (var m in reaction.Modifiers)
                    {
                        if (!byNameNotID)
                        {
                            sb.AppendLine($"{m.Replace(" ", "")} modifier {reaction.Id.Replace(" ", "")}");
                        }
                        else
                        {
                            sb.AppendLine($"{speciesLookup.GetNameById(m).Replace(" ", "")} modifier {reaction.IdName.Replace(" ", "")}");
                        }
                        
                    }
                }

                if (reaction.Products != null)
                {
                    foreach (var p in reaction.Products)
                    {
                        if (!byNameNotID)
                        {
                            sb.AppendLine($"{reaction.Id.Replace(" ", "")} product {p.Replace(" ", "")}");
                        }
                        else
                        {
                            sb.AppendLine($"{reaction.IdName.Replace(" ", "")} product {speciesLookup.GetNameById(p).Replace(" ", "")}");
                        }
                    }
                }
            }

            return sb.ToString();
        }

    }



    /// <summary>
    /// Grows a subnetwork around one seed reaction by repeated hops over shared species. Each hop
    /// rescans every collected reaction against every reaction in the network. Reactions are
    /// matched by Id, and the Reaction objects are shared with the source network, not copied, so
    /// editing them changes both.
    /// </summary>
    public class SubNetGenerator
    {
        /// <summary>
        /// Each hop adds reactions that produce a collected reaction's reactant or modifier, and
        /// reactions that use one of its products as a reactant. A depth of 0 returns just the
        /// seed, and an unknown reactionID gives an empty network. Example: with R1 A→B, R2 B→C and
        /// R3 C→D, seeding R2 at depth 1 adds R1 (it produces B) and R3 (it consumes C). Depth 2
        /// adds nothing new.
        /// </summary>
        public static ReactionNetwork GenerateSubNetworkDownstream(ReactionNetwork reactionNetwork, string reactionID, int depth)
        {
            var allReactionsInSubnetwork = new HashSet<string>();
            allReactionsInSubnetwork.Add(reactionID);


            for (int i = 0; i < depth; i++)
            {
                // New ids go into a separate set because adding to allReactionsInSubnetwork while
                // enumerating it would make HashSet throw InvalidOperationException. This also
                // means reactions found in a hop are expanded only in the next one.
                var toAdd = new HashSet<string>();

                foreach (var id in allReactionsInSubnetwork)
                {
                    // Find returns the first reaction with this id, so when ids repeat in
                    // Reactions only that reaction's species drive the expansion.
                    var currentReaction = reactionNetwork.Reactions.Find(r => r.Id == id);
                    if (currentReaction != null)
                    {
                        if (currentReaction.Reactants != null)
                        {
                            foreach (var reactant in currentReaction.Reactants)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    if (reaction.Products != null && reaction.Products.Contains(reactant))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }

                        if (currentReaction.Modifiers != null)
                        {
                            foreach (var modifier in currentReaction.Modifiers)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    if (reaction.Products != null && reaction.Products.Contains(modifier))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }

                        if (currentReaction.Products != null)
                        {
                            foreach (var product in currentReaction.Products)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    if (reaction.Reactants != null && reaction.Reactants.Contains(product))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }
                    }
                }

                // Merging only after the scan makes each loop iteration exactly one hop; the set
                // absorbs ids found more than once.
                allReactionsInSubnetwork.UnionWith(toAdd);
            }

            // Rebuilds the role lists from the collected reactions only. The Names lists of the
            // new network stay as the constructor left them, empty.
            var subNetwork = new ReactionNetwork();
            foreach (var id in allReactionsInSubnetwork)
            {
                var reaction = reactionNetwork.Reactions.Find(r => r.Id == id);
                if (reaction != null)
                {
                    subNetwork.Reactions.Add(reaction);

                    if (reaction.Reactants != null)
                    {
                        subNetwork.Reactants.AddRange(reaction.Reactants);
                    }
                    if (reaction.Modifiers != null)
                    {
                        subNetwork.Modifiers.AddRange(reaction.Modifiers);
                    }
                    if (reaction.Products != null)
                    {
                        subNetwork.Products.AddRange(reaction.Products);
                    }
                }
            }

            // Remove duplicate species
            subNetwork.Reactants = subNetwork.Reactants.Distinct().ToList();
            // Distinct keeps first occurrences, so species order follows the enumeration order of
            // the id set, which HashSet does not define.
            subNetwork.Modifiers = subNetwork.Modifiers.Distinct().ToList();
            subNetwork.Products = subNetwork.Products.Distinct().ToList();

            return subNetwork;
        }


        /// <summary>
        /// Works like the downstream variant but links through more role pairs. A reactant reaches
        /// reactions that produce or modify it, a modifier reaches reactions that produce it or
        /// consume it as a reactant, and a product reaches reactions that consume or modify it.
        /// Example: if the seed consumes A and R5 uses A only as a modifier, depth 1 includes R5
        /// here but not in GenerateSubNetworkDownstream.
        /// </summary>
        public static ReactionNetwork GenerateSubNetworkUpstreamAndDownstream(ReactionNetwork reactionNetwork, string reactionID, int depth)
        {
            var allReactionsInSubnetwork = new HashSet<string>();
            allReactionsInSubnetwork.Add(reactionID);


            for (int i = 0; i < depth; i++)
            {
                var toAdd = new HashSet<string>();

                foreach (var id in allReactionsInSubnetwork)
                {
                    var currentReaction = reactionNetwork.Reactions.Find(r => r.Id == id);
                    if (currentReaction != null)
                    {
                        if (currentReaction.Reactants != null)
                        {
                            foreach (var reactant in currentReaction.Reactants)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    // The else if only skips a second test once this reaction is
                                    // already added; the set would drop the duplicate anyway.
                                    if (reaction.Products != null && reaction.Products.Contains(reactant))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                    else if (reaction.Modifiers != null && reaction.Modifiers.Contains(reactant))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }

                        if (currentReaction.Modifiers != null)
                        {
                            foreach (var modifier in currentReaction.Modifiers)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    if (reaction.Products != null && reaction.Products.Contains(modifier))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                    else if (reaction.Reactants != null && reaction.Reactants.Contains(modifier))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }

                        if (currentReaction.Products != null)
                        {
                            foreach (var product in currentReaction.Products)
                            {
                                foreach (var reaction in reactionNetwork.Reactions)
                                {
                                    if (reaction.Reactants != null && reaction.Reactants.Contains(product))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                    else if (reaction.Modifiers != null && reaction.Modifiers.Contains(product))
                                    {
                                        toAdd.Add(reaction.Id);
                                    }
                                }
                            }
                        }
                    }
                }

                allReactionsInSubnetwork.UnionWith(toAdd);
            }

            var subNetwork = new ReactionNetwork();
            foreach (var id in allReactionsInSubnetwork)
            {
                var reaction = reactionNetwork.Reactions.Find(r => r.Id == id);
                if (reaction != null)
                {
                    subNetwork.Reactions.Add(reaction);

                    if (reaction.Reactants != null)
                    {
                        subNetwork.Reactants.AddRange(reaction.Reactants);
                    }
                    if (reaction.Modifiers != null)
                    {
                        subNetwork.Modifiers.AddRange(reaction.Modifiers);
                    }
                    if (reaction.Products != null)
                    {
                        subNetwork.Products.AddRange(reaction.Products);
                    }
                }
            }

            // Remove duplicate species
            subNetwork.Reactants = subNetwork.Reactants.Distinct().ToList();
            subNetwork.Modifiers = subNetwork.Modifiers.Distinct().ToList();
            subNetwork.Products = subNetwork.Products.Distinct().ToList();

            return subNetwork;
        }



    }
}
