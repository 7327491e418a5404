/*
 * Report table built from lists of explain items, one list per row, with counts of header rows and
 * header columns and a list of merged cell rectangles. Cell lets callers loop over a fixed column
 * count even where a row holds fewer items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RENDALOR.Toolbox.Interfaces.Predictions.Specific;

namespace RENDALOR.Toolbox.Predictions.Specific
{
  public class ReportExplainTableItem : IReportTable
  {
    private readonly int _columnCount;
    private readonly List<List<IReportExplainItem>> _rows;

    public ReportExplainTableItem(
      int headerRowsCount, 
      int headerColumnCount, 
      int columnCount, 
      List<List<IReportExplainItem>> rows,
      List<Rectangle> merges=null)
    {
      _columnCount = columnCount;
      HeaderRowsCount = headerRowsCount;
      HeaderColumnsCount = headerColumnCount;
      _rows = rows;
      // A null merges argument becomes an empty list, so MergedRegions is never null.
      MergedRegions=merges??new List<Rectangle>();
    }

    public List<int> SuggestedWidths { get; set; }

    /// <summary>
    /// Explicit implementation: the column count is reachable only through IReportTable, and it
    /// comes from the constructor, not from the rows.
    /// </summary>
    int IReportTable.ColumnCount => _columnCount;

    public int RowCount => _rows.Count;
    public int HeaderRowsCount { get;}
    public int HeaderColumnsCount { get;}
    public List<Rectangle> MergedRegions { get; }

    public IReportExplainItem Cell(int rowIndex, int columnIndex)
    {
      // The throw happens only when both indexes are past the end: with 3 rows of 4 items, Cell(5,
      // 1) and Cell(1, 9) return null while Cell(5, 6) throws.
      if (RowCount <= rowIndex && _columnCount <= columnIndex)
      {
        throw new ArgumentException($"Cell index out of bounds (rowIndex = {rowIndex}/columnIndex={columnIndex}) table rowCount= {RowCount}/ colCount={_columnCount}");
      } 

      if (_rows.Count <= rowIndex) return null; // returns null for any index to allow FOR loop through columns
      var cells = _rows[rowIndex];
      // Rows may be shorter than the column count, and missing cells read as null.
      return cells.Count <= columnIndex ? null : cells[columnIndex];
    }

    public string Caption { get; set; }
    public string Description { get; set; }
  }
}
