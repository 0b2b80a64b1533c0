using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using System.Linq;

// https://stackoverflow.com/questions/53396959/use-of-editor-to-autogenerate-kineticlaw-within-sbml-file
// https://learn.microsoft.com/en-us/dotnet/standard/linq/linq-projection-operations
namespace BioNexusSentinel
{
    /// <summary>
    /// Edits SBML as plain text with regular expressions rather than parsing XML, so formatting
    /// outside the edited tags is kept. Each public method reads the whole file, rewrites it in
    /// place and reports the outcome in a message box.
    /// </summary>
    public class SBMLModifier
    { 
        /// <summary>
        /// Sets the "constant" attribute to "true" for specified species in an SBML file.
        /// </summary>
        /// <param name="sbmlFilePath">The path to the SBML file.</param>
        /// <param name="speciesIds">The list of species IDs for which to set the "constant" attribute.</param>
        public static void SetSpeciesConstantTrue(string sbmlFilePath, List<string> speciesIds)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match <species> elements with any id value
            string speciesPattern = @"<species\s+[^>]*\bid=""(.*?)""[^>]*>";

            // The whitespace after "<species" keeps <speciesReference> and <listOfSpecies> out,
            // and \b before id keeps metaid from being taken as the id.
            MatchCollection speciesMatches = Regex.Matches(sbmlContent, speciesPattern);
            // With no species tags the file is left unwritten.
            if (speciesMatches.Count == 0)
            {
                MessageBox.Show("No species found in the SBML file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Match speciesMatch in speciesMatches)
            {
                // Match values are the tag text as first read; the content is updated by searching
                // for that exact text, so identical tags are rewritten together.
                string speciesElement = speciesMatch.Value;
                string speciesId = speciesMatch.Groups[1].Value;

                // Ids are compared exactly, including case.
                if (speciesIds.Contains(speciesId))
                {
                    // Check if the "constant" attribute exists in the species
                    if (speciesElement.Contains("constant"))
                    {
                        // Every constant="..." value inside this tag is set to true; a tag without
                        // the word gets the attribute just before its closing "/>" or ">".
                        speciesElement = Regex.Replace(speciesElement, @"constant=""(.*?)""", @"constant=""true""");
                    }
                    else
                    {
                        // Append the "constant" attribute to the species element
                        speciesElement = speciesElement.Insert(speciesElement.Length - (speciesElement.EndsWith("/>") ? 2 : 1), " constant=\"true\"");
                    }
                     
                    // Update the species element in the SBML content
                    sbmlContent = sbmlContent.Replace(speciesMatch.Value, speciesElement);
                }
            }

            // Write the updated SBML content back to the file
            File.WriteAllText(sbmlFilePath, sbmlContent);

            // Shown whenever a species tag exists, whether or not any listed id was found.
            MessageBox.Show("Constant attribute set to \"true\" for the specified species.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a species-specific initial amount attribute to an SBML file's species element.
        /// </summary>
        /// <param name="sbmlFilePath">The path to the SBML file.</param>
        /// <param name="speciesId">The ID of the species to modify.</param>
        /// <param name="initialAmount">The initial amount value to set.</param>
        public static void AddSpeciesSpecificInitialAmount(string sbmlFilePath, string speciesId, double initialAmount)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match <species> element with the specified id value
            string speciesPattern = $@"<species\s+[^>]*id=""{speciesId}""[^>]*>";

            // SBML ids hold only letters, digits and underscores, so the id is read literally
            // inside the pattern. Only the first matching tag is changed.
            Match speciesMatch = Regex.Match(sbmlContent, speciesPattern);
            if (!speciesMatch.Success)
            {
                MessageBox.Show($"Species with ID '{speciesId}' not found in the SBML file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // New attributes go just before the closing "/>" or ">": with 2.5, <species id="A"/>
            // becomes <species id="A" initialAmount="2.5"/>. Values are written with the invariant
            // culture so the decimal separator is always a point.
            string speciesElement = speciesMatch.Value;

            // Check if the initial amount attribute already exists in the species
            if (speciesElement.Contains("initialAmount"))
            {
                // Extract the existing initial amount value
                Match initialAmountMatch = Regex.Match(speciesElement, @"initialAmount=""(.*?)""");
                // Compared as numbers, so an existing "2.50" equals a requested 2.5 and nothing is
                // written; an unparsable value falls through and is overwritten.
                if (initialAmountMatch.Success && double.TryParse(initialAmountMatch.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double existingInitialAmount) &&
                    existingInitialAmount == initialAmount)
                {
                    // Skip modification if the existing initial amount is the same as the specified amount
                    MessageBox.Show($"Species with ID '{speciesId}' already has the specified initial amount.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Update the species element with the modified initial amount attribute
            string modifiedSpeciesElement = speciesElement.Contains("initialAmount")
                ? Regex.Replace(speciesElement, @"initialAmount=""(.*?)""", $@"initialAmount=""{initialAmount.ToString(CultureInfo.InvariantCulture)}""")
                : speciesElement.Insert(speciesElement.Length - (speciesElement.EndsWith("/>") ? 2 : 1), $" initialAmount=\"{initialAmount.ToString(CultureInfo.InvariantCulture)}\"");

            // Replace the original species element with the modified species element in the SBML content
            sbmlContent = sbmlContent.Replace(speciesElement, modifiedSpeciesElement);

            // Write the updated SBML content back to the file
            File.WriteAllText(sbmlFilePath, sbmlContent);

            MessageBox.Show($"Initial amount updated successfully for species with ID '{speciesId}'.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds the same initial amount attribute to all species in an SBML file.
        /// </summary>
        /// <param name="sbmlFilePath">The path to the SBML file.</param>
        /// <param name="initialAmount">The initial amount value to set for all species.</param>
        public static void AddSameInitialAmountToAllSpecies(string sbmlFilePath, double initialAmount)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match all <species> elements
            string speciesPattern = @"<species\s+[^>]*id=""(.*?)""[^>]*>";

            MatchCollection speciesMatches = Regex.Matches(sbmlContent, speciesPattern);
            if (speciesMatches.Count == 0)
            {
                MessageBox.Show("No species found in the SBML file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each tag is handled on its own: equal values are skipped, differing ones replaced,
            // missing ones inserted.
            foreach (Match speciesMatch in speciesMatches)
            {
                string speciesElement = speciesMatch.Value;

                // Check if the initialAmount attribute already exists in the species
                if (speciesElement.Contains("initialAmount"))
                {
                    // Check if the existing initialAmount matches the specified initialAmount
                    Match initialAmountMatch = Regex.Match(speciesElement, @"initialAmount=""(.*?)""");
                    if (initialAmountMatch.Success && double.TryParse(initialAmountMatch.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double existingInitialAmount) &&
                        existingInitialAmount == initialAmount)
                    {
                        // Skip modification if the existing initialAmount is the same as the specified initialAmount
                        continue;
                    }

                    // Replace the existing initialAmount value with the new initialAmount value
                    speciesElement = Regex.Replace(speciesElement, @"initialAmount=""(.*?)""", $@"initialAmount=""{initialAmount.ToString(CultureInfo.InvariantCulture)}""");
                }
                else
                {
                    // Append the new initialAmount attribute to the species element
                    speciesElement = speciesElement.Insert(speciesElement.Length - (speciesElement.EndsWith("/>") ? 2 : 1), $" initialAmount=\"{initialAmount.ToString(CultureInfo.InvariantCulture)}\"");
                }

                // Update the species element in the SBML content
                sbmlContent = sbmlContent.Replace(speciesMatch.Value, speciesElement);
            }

            // Write the updated SBML content back to the file
            File.WriteAllText(sbmlFilePath, sbmlContent);

            // Shown even when every tag was skipped and the file rewritten with unchanged content.
            MessageBox.Show("Same initial amount added successfully to all species.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Populates the kinetic rate law for reactions in the SBML file if it doesn't already exist.
        /// </summary>
        /// <param name="sbmlFilePath">The path to the SBML file.</param>
        /// <param name="kValue">The rate constant value.</param>
        public static void PopulateKineticRateLawToReactions(string sbmlFilePath, double kValue)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match any reactions
            string reactionPattern = @"<reaction\b[\s\S]*?</reaction>";

            // The lazy match ends at the first </reaction>, so each match is one reaction provided
            // reactions are not nested; \b keeps longer tag names that start with "reaction" out.
            MatchCollection reactionMatches = Regex.Matches(sbmlContent, reactionPattern);
            if (reactionMatches.Count == 0)
            {
                MessageBox.Show("No reactions found in the SBML file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Match reactionMatch in reactionMatches)
            {
                // A reaction that already has a <kineticLaw> tag is left as is. Otherwise a
                // mass-action law is built, k times each reactant: reactants A and B give k·A·B,
                // and a reaction with none gives k alone. Each law declares its own local
                // parameter k with the same value.
                string reactionElement = reactionMatch.Value;

                // Check if the kineticLaw element already exists
                if (!reactionElement.Contains("<kineticLaw>"))
                {
                    // Extract reactant species ids from the existing model
                    List<string> reactants = ExtractSpeciesIds(reactionElement, "listOfReactants");

                    // Generate the kineticLaw element
                    string kineticLawElement = $@"<kineticLaw>
                        <math xmlns=""http://www.w3.org/1998/Math/MathML"">
                            <apply>
                                <times/>
                                <ci>k</ci>
                                {string.Join("", reactants.Select(s => "<ci>" + s + "</ci>"))}
                            </apply>
                        </math>
                        <listOfParameters>
                            <parameter id=""k"" value=""{kValue.ToString(CultureInfo.InvariantCulture)}"" />
                        </listOfParameters>
                    </kineticLaw>";

                    // Insert the kineticLaw element before the closing tag of the reaction element
                    reactionElement = reactionElement.Insert(reactionElement.IndexOf("</reaction>"), kineticLawElement);

                    // Update the reaction element in the SBML content
                    sbmlContent = sbmlContent.Replace(reactionMatch.Value, reactionElement);
                }
            }

            // Write the updated SBML content back to the file
            File.WriteAllText(sbmlFilePath, sbmlContent);

            MessageBox.Show("Kinetic rate law added successfully to all reactions.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Populates a kinetic rate law (Michaelis-Menten kinetics) to reactions in the SBML file if it doesn't already exist.
        /// </summary>
        /// <param name="sbmlFilePath">The path to the SBML file.</param>
        /// <param name="kcatValue">The kcat parameter value.</param>
        /// <param name="kmValue">The Km parameter value.</param>
        public static void PopulateMichaelisMentenKineticRateLaw(string sbmlFilePath, double kcatValue, double kmValue)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match any reactions
            string reactionPattern = @"<reaction\b[\s\S]*?</reaction>";

            MatchCollection reactionMatches = Regex.Matches(sbmlContent, reactionPattern);
            if (reactionMatches.Count == 0)
            {
                MessageBox.Show("No reactions found in the SBML file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Match reactionMatch in reactionMatches)
            {
                // Builds kcat times the reactant product over Km plus the reactant sum: with A and
                // B this is kcat·A·B / (Km + A + B), and with one substrate S the usual kcat·S /
                // (Km + S). kcat and Km are local to each law.
                string reactionElement = reactionMatch.Value;

                // Check if the kineticLaw element already exists
                if (!reactionElement.Contains("<kineticLaw>"))
                {
                    // Extract reactant species ids from the existing model
                    List<string> reactants = ExtractSpeciesIds(reactionElement, "listOfReactants");

                    // Generate the kineticLaw element with Michaelis-Menten kinetics
                    string kineticLawElement = $@"<kineticLaw>
                <math xmlns=""http://www.w3.org/1998/Math/MathML"">
                    <apply>
                        <divide/>
                        <apply>
                            <times/>
                            <ci>kcat</ci>
                            {string.Join("", reactants.Select(s => "<ci>" + s + "</ci>"))}
                        </apply>
                        <apply>
                            <plus/>
                            <ci>Km</ci>
                            {string.Join("", reactants.Select(s => "<ci>" + s + "</ci>"))}
                        </apply>
                    </apply>
                </math>
                <listOfParameters>
                    <parameter id=""kcat"" value=""{kcatValue.ToString(CultureInfo.InvariantCulture)}"" />
                    <parameter id=""Km"" value=""{kmValue.ToString(CultureInfo.InvariantCulture)}"" />
                </listOfParameters>
            </kineticLaw>";

                    // Insert the kineticLaw element before the closing tag of the reaction element
                    reactionElement = reactionElement.Insert(reactionElement.IndexOf("</reaction>"), kineticLawElement);

                    // Update the reaction element in the SBML content
                    sbmlContent = sbmlContent.Replace(reactionMatch.Value, reactionElement);
                }
            }

            // Write the updated SBML content back to the file
            File.WriteAllText(sbmlFilePath, sbmlContent);

            MessageBox.Show("Kinetic rate law (Michaelis-Menten) added successfully to all reactions.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string Indent(int level)
        {
            return new string(' ', level);
        }

        /// <summary>
        /// Returns the species attribute of each speciesReference inside the first
        /// &lt;elementName&gt;…&lt;/elementName&gt; block, in document order with duplicates kept.
        /// An absent or self-closed block yields an empty list.
        /// </summary>
        private static List<string> ExtractSpeciesIds(string reactionElement, string elementName)
        {
            List<string> speciesIds = new List<string>();

            // elementName is placed in the pattern as-is, so it must be a plain tag name.
            string elementPattern = $@"<{elementName}>[\s\S]*?</{elementName}>";
            Match elementMatch = Regex.Match(reactionElement, elementPattern);

            if (elementMatch.Success)
            {
                string elementContent = elementMatch.Value;

                // Regex to match the species attribute within the speciesReference element
                string speciesPattern = @"<speciesReference[^>]*species=""(.*?)""";

                // Only the attribute value is taken; stoichiometry and other attributes are
                // ignored.
                MatchCollection speciesMatches = Regex.Matches(elementContent, speciesPattern);
                foreach (Match speciesMatch in speciesMatches)
                {
                    string speciesId = speciesMatch.Groups[1].Value;
                    speciesIds.Add(speciesId);
                }
            }

            return speciesIds;
        }


        /// <summary>
        /// Replaces every &lt;sbml&gt; opening tag with a fixed Level 2 Version 4 header; the lazy
        /// match ends at the first "&gt;", and any other attributes of the old tag are not kept.
        /// Only the header changes; the model body is written back as it was.
        /// </summary>
        public static void ModifySBMLLevel2Version4(string sbmlFilePath)
        {
            // Read the content of the SBML file
            string sbmlContent = File.ReadAllText(sbmlFilePath);

            // Regex to match <sbml> element
            string sbmlPattern = @"<sbml\b[\s\S]*?>";

            // New <sbml> element with level 2 version 4
            string modifiedSbmlElement = @"<sbml xmlns=""http://www.sbml.org/sbml/level2/version4"" level=""2"" version=""4"">";

            // Replace the <sbml> element with the modified element
            string modifiedSbmlContent = Regex.Replace(sbmlContent, sbmlPattern, modifiedSbmlElement);

            // Write the modified SBML content back to the file
            File.WriteAllText(sbmlFilePath, modifiedSbmlContent);

            MessageBox.Show("SBML Level 2 Version 4 applied successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
