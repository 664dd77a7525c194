using System;
using System.Collections.Generic;
using System.Data;

namespace Orinoco
{
    public class TableData
    {
        /// <summary>
        /// Holds 26 columns A to Z and 30 rows, all created empty by the constructor.
        /// </summary>
        DataTable data;
        /// <summary>
        /// The lookups are 1-based: column 1 is "A" and row 1 is "1"; the reverse tables map the
        /// names back to the same numbers.
        /// </summary>
        Dictionary<int, String> RowLut = new Dictionary<int, string>();
        Dictionary<int, String> ColLut = new Dictionary<int, string>();
        Dictionary<String, int> RowRLut = new Dictionary<string, int>();
        Dictionary<String, int> ColRLut = new Dictionary<string, int>();

        public DataTable Data
        {
            get { return data; }
        }

        public TableData()
        {
            data = new DataTable("Tabellendokument");

            int rowIndex = 0;
            int colIndex = 0;

            // One column per capital letter; the column name is also the letter used in cell
            // references.
            for (char col = 'A'; col <= 'Z'; col++)
            {
                DataColumn c = new DataColumn(col.ToString());
                data.Columns.Add(c);
                colIndex++;
                ColLut.Add(colIndex, col.ToString());
                ColRLut.Add(col.ToString(), colIndex);
            }

            // Row names are 1-based numbers as text, so row index 0 of the DataTable is named "1".
            for (int row = 0; row < 30; row++)
            {
                data.Rows.Add(data.NewRow());
                rowIndex++;
                RowLut.Add(rowIndex, (row + 1).ToString() );
                RowRLut.Add( (row+1).ToString(), rowIndex);
            }

        }

        /// <summary>
        /// Resturns the value of the requested cell.
        /// Note that the cells are referenced using
        /// alphabetical columns and numerical rows.
        /// Examples of possible cell references are:
        ///   A12
        ///   Z13
        ///   J16
        ///   mit dem Zugriff auf nicht vorhandene Zellen wird null
        /// zurückgegeben.
        /// </summary>
        /// <param name="cellReference_p">
        /// Die Referenz Z13 etc.
        /// </param>
        /// <returns>
        /// Den Wert der Zelle als string oder null, falls der Zugriff nicht
        /// möglich war.
        /// </returns>
        public String GetValue(String cellReference_p)
        { // A1
            // Read with an empty cell as null, since "as String" gives null for DBNull.
            String col = "";
            String row = "";
            int iCol = -1;
            int iRow = -1;
            String value = null;

            col = ResolveCol(cellReference_p);
            row = ResolveRow(cellReference_p);

            // Only the first letter counts, so "AB3" reads column A. An empty reference or one
            // without capital letters has no column and gives null below.
            iCol = col.Length > 0 ? (int)col[0] - 65 : -1;
            // When the digits are missing or don't parse, iRow stays 0 and the check below lets
            // through a row of -1.
            Int32.TryParse(row, out iRow);

            //atm we do only read access, therefore we can and need to set invalid
            // references to null. Should this change this needs to be considered.
            try
            {
                // Row is 1-based and column 0-based here: "C2" gives data row 1, column 2.
                // Out-of-range indices throw and are turned into null below.
                if(iRow >= 0 && iCol >= 0)
                    value = data.Rows[iRow - 1][iCol] as String;
            }
            catch (IndexOutOfRangeException)
            {
                value = null;
            }

            return value;
        } // GetValue

        /// <summary>
        /// Returns the colname for a given col number. If the index is unknown
        /// the function will throw a KeyNotFoundException.
        /// </summary>
        /// <param name="index_p">
        /// The index to lookup the col name for.
        /// </param>
        /// <returns></returns>
        public String GetColFromIndex(int index_p)
        {
            return ColLut[index_p];
        } // GetColFromIndex

        /// <summary>
        /// Returns the rowname for a given row index. If the index is
        /// unknown the function will throw a KeyNotFoundException.
        /// </summary>
        /// <param name="index_p">
        /// The index to lookup the name for.
        /// </param>
        /// <returns></returns>
        public String GetRowFromIndex(int index_p)
        {
            return RowLut[index_p];
        } // GetRowFromIndex

        public int GetIndexFromCol(String col_p)
        {
            return ColRLut[col_p];
        }

        public int GetIndexFromRow(String row_p)
        {
            return RowRLut[row_p];
        }

        /// <summary>
        /// Extrahiert den Zeichenteil der nur in einer Celleneferenz
        /// enthalten sind.
        /// E4 --> E
        /// B11 --> B
        /// </summary>
        /// <param name="v_p"></param>
        /// <returns></returns>
        public static String ResolveCol(String v_p)
        {
            String result = "";

            for (int i = 0; i < v_p.Length; i++)
            {
                // Only capital letters are collected; lower case letters are dropped, so "b3"
                // yields no column.
                if (v_p[i] >= 'A' && v_p[i] <= 'Z')
                {
                    result += v_p[i];
                }
            }

            return result;
        } // ResolveCol()

        /// <summary>
        /// Extrahiert den numerischen Teil einer Celleneferenz.
        /// E6 --> 6
        /// Z16 --> 16
        /// </summary>
        /// <param name="v_p"></param>
        /// <returns></returns>
        public static String ResolveRow(String v_p)
        {
            String result = "";

            for (int i = 0; i < v_p.Length; i++)
            {
                // Digits anywhere in the reference are joined, so "A1B2" gives row "12".
                if ((v_p[i] >= '0') && (v_p[i] <= '9'))
                {
                    result += v_p[i];
                }
            }

            return result;
        } // ResolveRow()
    } // end class
} // end namespace
