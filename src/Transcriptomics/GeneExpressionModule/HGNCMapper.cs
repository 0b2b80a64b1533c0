/*
 * Translates Ensembl gene ids into gene symbols. It streams a tab-separated HGNC table stored next
 * to the application and picks the ensembl_gene_id and symbol columns by header name.
 */
using System;
using System.Collections.Generic;
using System.IO;

public class GeneSymbolMapping
{
    public string EnsemblID { get; set; }
    public string Symbol { get; set; }
}

public static class HGNCMapper
{
    /// <summary>
    /// The path is resolved from the parent of the application base directory, so it depends on the
    /// install layout rather than the working directory.
    /// </summary>
    private static readonly string HGNCDataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Assets", "GeneExpressionProfiler", "hgnc_complete_set_2023-04-01.tsv");

    /// <summary>
    /// Returns symbols in file order, not input order. Ids with no matching row are skipped, so the
    /// result can be shorter than the input and cannot be paired with it by index.
    /// </summary>
    public static List<string> GetGeneSymbols(List<string> ensemblIDs)
    {
        var geneSymbols = new List<string>();

        using (var reader = new StreamReader(HGNCDataFile))
        {
            string line;
            // The first line must be the header, because every row's column positions are taken
            // from it. An empty file makes ReadLine return null and Split throw.
            var headerColumns = reader.ReadLine().Split('\t');

            while ((line = reader.ReadLine()) != null)
            {
                var values = line.Split('\t');

                var geneSymbolMapping = CreateGeneSymbolMapping(headerColumns, values);

                if (geneSymbolMapping != null && ensemblIDs.Contains(geneSymbolMapping.EnsemblID))
                {
                    geneSymbols.Add(geneSymbolMapping.Symbol);
                }
            }
        }

        return geneSymbols;
    }

    private static GeneSymbolMapping CreateGeneSymbolMapping(string[] headerColumns, string[] values)
    {
        var geneSymbolMapping = new GeneSymbolMapping();

        for (int i = 0; i < headerColumns.Length; i++)
        {
            var column = headerColumns[i];
            var value = values[i];

            switch (column)
            {
                case "ensembl_gene_id":
                    geneSymbolMapping.EnsemblID = value;
                    break;
                case "symbol":
                    geneSymbolMapping.Symbol = value;
                    break;
            }
        }

        return geneSymbolMapping;
    }
}
