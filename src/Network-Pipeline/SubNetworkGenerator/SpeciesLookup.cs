/*
 * Builds two-way maps between SBML species ids and names by running regular expressions over the
 * file's species tags, so graph nodes can show readable names. LoadFromSBMLFile must run first;
 * until then GetNameById returns ids unchanged and GetIdByName throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public class SpeciesLookup
{

    private Dictionary<string, string> idToNameLookup;
    private Dictionary<string, string> nameToIdLookup;

    public SpeciesLookup()
    {
        idToNameLookup = new Dictionary<string, string>();
        nameToIdLookup = new Dictionary<string, string>();
    }

    public void LoadFromSBMLFile(string sbmlFilePath)
    {
        var sbmlString = File.ReadAllText(sbmlFilePath);
        // \s+ after "species" keeps speciesReference tags out, and \b keeps metaid out of the id
        // match.
        var idPattern = @"<species\s+[^>]*\bid=""(.*?)""[^>]*>";
        var namePattern = @"<species\s+[^>]*\bname=""(.*?)""[^>]*>";
        var idMatches = Regex.Matches(sbmlString, idPattern);
        var nameMatches = Regex.Matches(sbmlString, namePattern);

        // On either failure a message box is shown and the maps are left as they were; no
        // exception reaches the caller.
        if (idMatches.Count == 0)
        {
            MessageBox.Show("species ids could not be found in the SBML.", "Failed to create Species Lookup dictionary", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        else if (nameMatches.Count == 0)
        {
            MessageBox.Show("species names could not be found in the SBML.", "Failed to create Species Lookup dictionary", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        for (int i = 0; i < idMatches.Count; i++)
        {
            var id = idMatches[i].Groups[1].Value;
            // The name is read from the same tag as the id, so each pair stays aligned even when
            // some species lack names. When two entries share a key, the first one in the file is
            // kept.
            var nameMatch = Regex.Match(idMatches[i].Value, @"\bname=""(.*?)""");
            var name = nameMatch.Success ? nameMatch.Groups[1].Value : id;

            if (!idToNameLookup.ContainsKey(id))
            {
                idToNameLookup[id] = name;
            }

            if (!nameToIdLookup.ContainsKey(name))
            {
                nameToIdLookup[name] = id;
            }
        }
    }

    /// <summary>
    /// Unknown ids come back unchanged. A null id makes ContainsKey throw ArgumentNullException,
    /// which is caught and shown, and then null is returned.
    /// </summary>
    public string GetNameById(string id)
    {
        try
        {
            if (idToNameLookup.ContainsKey(id))
            {
                return idToNameLookup[id];
            }
        }
        catch (Exception e)
        {
            MessageBox.Show("Returning id as name.\r\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return id;
    }

    public string GetIdByName(string name)
    {
        if (nameToIdLookup.ContainsKey(name))
        {
            return nameToIdLookup[name];
        }

        throw new ArgumentException($"Species with name '{name}' not found.");
    }
}
