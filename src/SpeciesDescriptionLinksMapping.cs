using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

// https://stackoverflow.com/questions/68684385/parsing-sbml-so-that-each-species-is-associated-with-its-appropriate-identifiers

namespace BioNexusSentinel
{
    /// <summary>
    /// Maps each species id to the rdf:resource links found inside its tag.
    /// </summary>
    public class SpeciesDescriptionLinksMapping
    {
        public Dictionary<string, List<string>> Mapping { get; }

        /// <summary>
        /// Represents a class that stores the mapping of species IDs to their associated links from an SBML model.
        /// </summary>
        public SpeciesDescriptionLinksMapping()
        {
            Mapping = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Maps species IDs to associated links from an SBML model.
        /// </summary>
        /// <param name="sbmlFilePath">The file path of the SBML model.</param>
        public void MapSpeciesToLinks(string sbmlFilePath)
        {
            string sbmlContent = File.ReadAllText(sbmlFilePath);
            // Matches a self-closing tag or a tag through its </species>, so links in nested
            // annotations belong to that species; \b keeps <speciesReference> out.
            string speciesPattern = @"<species\b[^>]*?(/>|>([\s\S]*?)</species>)"; // Regular expression pattern to match the full <species> element
            string linkPattern = @"<rdf:li[^>]*rdf:resource=""(.*?)""[^>]*>"; // Regular expression pattern to match the rdf:li element within a species

            MatchCollection speciesMatches = Regex.Matches(sbmlContent, speciesPattern);

            foreach (Match speciesMatch in speciesMatches)
            {
                string speciesContent = speciesMatch.Value;
                MatchCollection linkMatches = Regex.Matches(speciesContent, linkPattern);

                List<string> links = new List<string>();

                foreach (Match linkMatch in linkMatches)
                {
                    string link = linkMatch.Groups[1].Value;
                    links.Add(link);
                }

                string speciesId = ExtractSpeciesId(speciesContent);
                // A later species with the same id replaces the earlier list, and repeated calls
                // add to the mapping without clearing it.
                Mapping[speciesId] = links;
            }
        }

        /// <summary>
        /// Extracts the species ID from the given species content.
        /// </summary>
        /// <param name="speciesContent">The content of the species element.</param>
        /// <returns>The extracted species ID.</returns>
        private string ExtractSpeciesId(string speciesContent)
        {
            // The lookbehind skips metaid, so metaid="m1" id="S1" yields S1; attributes precede
            // content, so the tag's own id is found first.
            string idPattern = @"(?<!meta)id=""(.*?)"""; // Regular expression to match the attribute that is not "metaid" but contains "id" in it
            Match idMatch = Regex.Match(speciesContent, idPattern);
            if (idMatch.Success)
            {
                return idMatch.Groups[1].Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the links associated with a specified species.
        /// </summary>
        /// <param name="speciesId">The ID of the species.</param>
        /// <returns>A list of links associated with the species.</returns>
        public List<string> GetLinks(string speciesId)
        {
            if (Mapping.ContainsKey(speciesId))
            {
                // The stored list itself is returned, so changes to it alter the mapping; unknown
                // ids get a new empty list.
                return Mapping[speciesId];
            }
            return new List<string>();
        }
    }
}
