/*
 * Shared fixture for the tests: the glycolysis model text, a writer for temporary model files, and
 * runners that call code under test while closing any open forms. One runner also switches the
 * current culture to one that writes decimals with a comma. Parallel test runs are turned off for
 * the assembly because the closing handler closes every form in Application.OpenForms, not only
 * those opened by its own test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BioNexusSentinel.Tests
{
    /// <summary>
    /// Small SBML models written as libSBML writes them (metaid before id, self-closing species without annotation).
    /// </summary>
    internal static class Sbml
    {
        /// <summary>
        /// One reaction with two reactants, two products and one modifier. s_atp, s_adp and s_hk
        /// are self-closing, only s_glc has constant and only s_atp has initialAmount; the modifier
        /// tests rely on these facts.
        /// </summary>
        public const string Glycolysis = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<sbml xmlns=""http://www.sbml.org/sbml/level3/version1/core"" level=""3"" version=""1"">
  <model id=""glyco"">
    <listOfSpecies>
      <species metaid=""m_glc"" id=""s_glc"" name=""glucose"" compartment=""c"" constant=""false"">
        <annotation><rdf:RDF xmlns:rdf=""http://www.w3.org/1999/02/22-rdf-syntax-ns#""><rdf:Bag>
          <rdf:li rdf:resource=""https://identifiers.org/CHEBI:4167""/>
        </rdf:Bag></rdf:RDF></annotation>
      </species>
      <species metaid=""m_atp"" id=""s_atp"" name=""ATP"" compartment=""c"" initialAmount=""2""/>
      <species metaid=""m_g6p"" id=""s_g6p"" name=""glucose 6-phosphate"" compartment=""c"">
        <annotation><rdf:RDF xmlns:rdf=""http://www.w3.org/1999/02/22-rdf-syntax-ns#""><rdf:Bag>
          <rdf:li rdf:resource=""https://identifiers.org/CHEBI:17665""/>
        </rdf:Bag></rdf:RDF></annotation>
      </species>
      <species metaid=""m_adp"" id=""s_adp"" name=""ADP"" compartment=""c""/>
      <species metaid=""m_hk"" id=""s_hk"" name=""hexokinase"" compartment=""c""/>
    </listOfSpecies>
    <listOfReactions>
      <reaction metaid=""m_r1"" id=""r_hk"" name=""hexokinase reaction"">
        <listOfReactants>
          <speciesReference species=""s_glc""/>
          <speciesReference species=""s_atp""/>
        </listOfReactants>
        <listOfProducts>
          <speciesReference species=""s_g6p""/>
          <speciesReference species=""s_adp""/>
        </listOfProducts>
        <listOfModifiers>
          <modifierSpeciesReference species=""s_hk""/>
        </listOfModifiers>
      </reaction>
    </listOfReactions>
  </model>
</sbml>";

        public static string Write(string content)
        {
            // A new GUID name gives a fresh file on each call, so tests never share a file; files
            // are not deleted afterwards.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Runs the action like ClosingMessageBoxes, in a culture that writes decimals with a comma.
        /// </summary>
        public static void ClosingMessageBoxesInCommaCulture(Action action)
        {
            // The old culture is saved and restored in finally, so a failing action does not leave
            // later tests in German culture.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so culture-dependent formatting of 2.5
            // gives "2,5".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                ClosingMessageBoxes(action);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Runs the action, closing each MessageBox that it shows as soon as the message loop is idle.
        /// </summary>
        public static void ClosingMessageBoxes(Action action)
        {
            EventHandler close = (sender, e) =>
            {
                // OpenForms is copied to a list first, because closing a form removes it from the
                // collection that is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Close();
                }
            };
            // The handler is attached only while the action runs and is removed in finally even if
            // the action throws, so it never outlives the call.
            Application.Idle += close;
            try
            {
                action();
            }
            finally
            {
                Application.Idle -= close;
            }
        }
    }
}
