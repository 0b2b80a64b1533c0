/*
 * Windows Forms front end that reads an SBML file into three views built from the same path: a
 * reaction network, a species id/name lookup and a species-to-links mapping. It fills the list
 * boxes from these views. Cutting a subnetwork replaces only the in-memory network. Each
 * SBMLModifier edit writes to the file and then reloads everything from it, so any cut is dropped.
 * Exports hand the current network and lookup to the chosen generator, and ArgumentException
 * messages from look-ups are shown through ShowErrors. Separate panels map Ensembl ids to gene
 * symbols and run OCR on an image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BioNexusSentinel
{
    public partial class BioNexusSentinel_MainForm : Form
    {
        /// <summary>
        /// Set only by LoadSbml; every edit action writes to this path and then reloads from it.
        /// </summary>
        private string sbmlFilePath;
        /// <summary>
        /// Set only by the image dialog and passed as is to the OCR helper, so it is null until an
        /// image has been chosen.
        /// </summary>
        private string imagePath;
        /// <summary>
        /// These three start as empty objects so they are not null before a file is loaded;
        /// LoadSbml replaces all of them from one path.
        /// </summary>
        private ReactionNetwork reactionNetwork = new ReactionNetwork();
        private SpeciesLookup speciesLookup = new SpeciesLookup();
        private SpeciesDescriptionLinksMapping speciesLinks = new SpeciesDescriptionLinksMapping();

        public BioNexusSentinel_MainForm()
        {
            InitializeComponent();
        }

        private void buttonOpenSbml_Click(object sender, EventArgs e)
        {
            if (openFileDialogSbml.ShowDialog() == DialogResult.OK)
            {
                LoadSbml(openFileDialogSbml.FileName);
            }
        }

        /// <summary>
        /// Reads the SBML file and shows its whole network.
        /// </summary>
        private void LoadSbml(string path)
        {
            // If a later read throws, the path and label keep the previous file, but any view
            // rebuilt before the throw has already been replaced.
            reactionNetwork = NetworkBuilder.BuildNetwork(path);
            speciesLookup = new SpeciesLookup();
            speciesLookup.LoadFromSBMLFile(path);
            speciesLinks = new SpeciesDescriptionLinksMapping();
            speciesLinks.MapSpeciesToLinks(path);
            sbmlFilePath = path;
            labelSbmlFile.Text = path;
            ShowNetwork();
        }

        private void ShowNetwork()
        {
            Fill(listBoxReactions, reactionNetwork.GetAllReactionNames());
            // Species are listed by name, so every later selection must be turned back into an id
            // with GetIdByName.
            Fill(listBoxSpecies, reactionNetwork.GetAllSpecies().Select(speciesLookup.GetNameById));
            Fill(listBoxSystemInputs, reactionNetwork.GetCombinedSpeciesModifiersWithoutProducts().Select(speciesLookup.GetNameById));
            // The links belonged to the previous species selection, which no longer exists after
            // the lists are refilled.
            listBoxLinks.Items.Clear();
        }

        private static void Fill(ListBox listBox, IEnumerable<string> items)
        {
            listBox.Items.Clear();
            // AddRange takes object[], hence the Cast; ToArray runs the query here, so a look-up
            // that throws does so after Clear and leaves the list empty.
            listBox.Items.AddRange(items.Cast<object>().ToArray());
        }

        /// <summary>
        /// Runs an action and shows the message of an ArgumentException that a look-up throws.
        /// </summary>
        private static void ShowErrors(Action action)
        {
            // Only ArgumentException is caught; other exceptions, such as file errors, still reach
            // the event handler.
            try
            {
                action();
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void listBoxSpecies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing before the null check also empties the links when the selection is removed.
            listBoxLinks.Items.Clear();
            if (listBoxSpecies.SelectedItem != null)
            {
                ShowErrors(() => Fill(listBoxLinks, speciesLinks.GetLinks(speciesLookup.GetIdByName((string)listBoxSpecies.SelectedItem))));
            }
        }

        private void buttonExportDot_Click(object sender, EventArgs e)
        {
            Export(NetworkBuilder.GraphGenerator.GenerateDotGraph, "dot");
        }

        private void buttonExportDotSpaceless_Click(object sender, EventArgs e)
        {
            Export(NetworkBuilder.GraphGenerator.GenerateDotGraphSpaceless, "dot");
        }

        private void buttonExportSif_Click(object sender, EventArgs e)
        {
            Export(NetworkBuilder.GraphGenerator.GenerateSifFormat, "sif");
        }

        private void Export(Func<ReactionNetwork, bool, SpeciesLookup, string> generate, string extension)
        {
            saveFileDialogExport.DefaultExt = extension;
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                // The text comes from the current network, which may be a cut subnetwork rather
                // than the whole file; the check box value goes to the generator's bool parameter.
                File.WriteAllText(saveFileDialogExport.FileName, generate(reactionNetwork, checkBoxByName.Checked, speciesLookup));
            }
        }

        private void buttonDownstream_Click(object sender, EventArgs e)
        {
            CutSubNetwork(NetworkBuilder.SubNetGenerator.GenerateSubNetworkDownstream);
        }

        private void buttonUpstreamAndDownstream_Click(object sender, EventArgs e)
        {
            CutSubNetwork(NetworkBuilder.SubNetGenerator.GenerateSubNetworkUpstreamAndDownstream);
        }

        /// <summary>
        /// Makes the subnetwork around the selected reaction the current network.
        /// </summary>
        private void CutSubNetwork(Func<ReactionNetwork, string, int, ReactionNetwork> generate)
        {
            ShowErrors(() =>
            {
                string reactionId = reactionNetwork.GetReactionIdFromName((string)listBoxReactions.SelectedItem);
                // Each cut starts from the current network, so repeated cuts keep narrowing it
                // until the next load; the depth is truncated to an int, so 2.7 becomes 2.
                reactionNetwork = generate(reactionNetwork, reactionId, (int)numericUpDownDepth.Value);
                ShowNetwork();
            });
        }

        /// <summary>
        /// Edits the opened SBML file, then loads it again.
        /// </summary>
        private void EditSbml(Action edit)
        {
            ShowErrors(() =>
            {
                edit();
                // Reloading makes the lists match the rewritten file and discards any subnetwork
                // cut.
                LoadSbml(sbmlFilePath);
            });
        }

        private List<string> SelectedSpeciesIds()
        {
            // ToList resolves every selected name before the edit starts, so an unknown name
            // throws before the file is touched.
            return listBoxSpecies.SelectedItems.Cast<string>().Select(speciesLookup.GetIdByName).ToList();
        }

        private void buttonSetConstant_Click(object sender, EventArgs e)
        {
            EditSbml(() => SBMLModifier.SetSpeciesConstantTrue(sbmlFilePath, SelectedSpeciesIds()));
        }

        private void buttonSetInitialAmount_Click(object sender, EventArgs e)
        {
            EditSbml(() =>
            {
                // Each id is written by a separate call, so if a later call fails, the earlier
                // amounts stay in the file.
                foreach (var speciesId in SelectedSpeciesIds())
                {
                    SBMLModifier.AddSpeciesSpecificInitialAmount(sbmlFilePath, speciesId, (double)numericUpDownInitialAmount.Value);
                }
            });
        }

        private void buttonSameInitialAmount_Click(object sender, EventArgs e)
        {
            EditSbml(() => SBMLModifier.AddSameInitialAmountToAllSpecies(sbmlFilePath, (double)numericUpDownInitialAmount.Value));
        }

        private void buttonMassAction_Click(object sender, EventArgs e)
        {
            EditSbml(() => SBMLModifier.PopulateKineticRateLawToReactions(sbmlFilePath, (double)numericUpDownK.Value));
        }

        private void buttonMichaelisMenten_Click(object sender, EventArgs e)
        {
            EditSbml(() => SBMLModifier.PopulateMichaelisMentenKineticRateLaw(sbmlFilePath, (double)numericUpDownKcat.Value, (double)numericUpDownKm.Value));
        }

        private void buttonLevel2Version4_Click(object sender, EventArgs e)
        {
            EditSbml(() => SBMLModifier.ModifySBMLLevel2Version4(sbmlFilePath));
        }

        private void buttonGeneSymbols_Click(object sender, EventArgs e)
        {
            // Lines are trimmed and blank ones dropped; for example, the lines " a ", "" and "  "
            // give just ["a"].
            var ensemblIds = textBoxEnsemblIds.Lines.Select(line => line.Trim()).Where(line => line != "").ToList();
            // This runs outside ShowErrors, so an exception from the mapper is not turned into a
            // message box here.
            textBoxGeneSymbols.Lines = HGNCMapper.GetGeneSymbols(ensemblIds).ToArray();
        }

        private void buttonOpenImage_Click(object sender, EventArgs e)
        {
            if (openFileDialogImage.ShowDialog() == DialogResult.OK)
            {
                imagePath = openFileDialogImage.FileName;
                labelImageFile.Text = imagePath;
            }
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            // The image returned for this path and phrase replaces whatever the picture box showed
            // before.
            pictureBoxOcr.Image = OpticalCharacterRecognition.OCRHelper.ProcessImageWithOCR(imagePath, textBoxPhrase.Text);
        }
    }
}
