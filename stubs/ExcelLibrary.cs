// Replacement for ExcelLibrary (its DataSetHelper.CreateWorkbook), which cannot be had here: writes a real .xls
// workbook (BIFF8) through NPOI's HSSF, a sheet per table named after it, a header row of column names, then a row
// per data row.
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary
{
    public static class DataSetHelper
    {
        public static void CreateWorkbook(string filePath, DataSet dataset)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ICellStyle dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm");
            foreach (DataTable table in dataset.Tables)
            {
                ISheet sheet = workbook.CreateSheet(table.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                }
                int r = 1;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    IRow line = sheet.CreateRow(r++);
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        object value = row[c];
                        if (value == DBNull.Value)
                        {
                            continue;
                        }
                        ICell cell = line.CreateCell(c);
                        if (value is bool)
                        {
                            cell.SetCellValue((bool)value);
                        }
                        else if (value is DateTime)
                        {
                            cell.SetCellValue((DateTime)value);
                            cell.CellStyle = dateStyle;
                        }
                        else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                        {
                            cell.SetCellValue(Convert.ToDouble(value));
                        }
                        else
                        {
                            cell.SetCellValue(value.ToString());
                        }
                    }
                }
            }
            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(file);
            }
        }
    }
}
