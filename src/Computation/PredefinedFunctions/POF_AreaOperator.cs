/*
 * Implements the ":" function. Given two cell references, it reads every non-empty cell of the
 * Model's table inside the rectangle they span and returns one composite value. The value's text
 * is each cell's text followed by "/", and each cell value is also attached with AddMultivalue in
 * the same order. A wrong argument count, a non-reference argument or a
 * DatatypeNotAvailableEcxeption gives the error value.
 */
using System.Collections.Generic;

namespace Orinoco.Computation.PredefinedFunctions
{
    /// <summary>
    /// Passes on all non-empty table values inside a rectangular range.
    /// If the arguments are not cell references, an error is returned.
    /// </summary>
    class POF_AreaOperator : IComputableFunction
    {

        #region IComputableFunction Member

        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            if (arguments_p != null && arguments_p.Count == 2)
            {
                try
                {
                    if (arguments_p[0].IsTypeOf(OrinocoValue.TYPE_CELLREFERENCE) && arguments_p[1].IsTypeOf(OrinocoValue.TYPE_CELLREFERENCE))
                    {


                        // Example: A1 to B2 with A1 "1", A2 empty, B1 "x" and B2 "3" yields the
                        // text "1/x/3/" and three multivalues. An empty rectangle yields the text
                        // "" and no multivalues.
                        IList<OrinocoValue> retieved = RetieveCellData(arguments_p[0].GetCellReference(), arguments_p[1].GetCellReference());
                        string values = "";
                        foreach (OrinocoValue value in retieved)
                        {
                            values += value.ToString() + "/";
                        }
                        OrinocoValue composite = new OrinocoValue(values);
                        foreach (OrinocoValue value in retieved)
                        {
                            composite.AddMultivalue(value);
                        }
                        return composite;
                    }
                    return OrinocoValue.CreateErrorValue();
                }
                catch (DatatypeNotAvailableEcxeption)
                {
                    return OrinocoValue.CreateErrorValue();
                }
            }
            return OrinocoValue.CreateErrorValue();
        }
        public string GetFunctionName()
        {
            return ":";
        }
        public int GetNumOfArguments()
        {
            return 2;
        }
        public string GetDescription()
        {
            return "Gibt alle Werte der Tabelle weiter, die sich in einem bestimmten Bereich befinden. Der Bereich ist durch ein Rechteck festgelegt." +
                    "Die beiden Argumente bestimmen die linke obere bzw. die rechte untere Ecke.";
        }
        public IList<string> GetArgumentNames()
        {
            IList<string> tmp = new List<string>();
            tmp.Add("a");
            tmp.Add("b");
            return tmp;
        }
        public IDictionary<string,string> GetArgumentsDescriptions()
        {
            IDictionary<string, string> tmp = new Dictionary<string, string>();
            tmp.Add("a", "Zellreferenz, die die linke obere Ecke des Bereichs angibt.");
            tmp.Add("b", "Zellreferenz, die die rechte untere Ecke des Bereichs angibt.");
            return tmp;
        }
        #endregion

        private IList<OrinocoValue> RetieveCellData(string from_p, string to_p)
        {
            List<OrinocoValue> tmp = new List<OrinocoValue>();
            // The table comes from the Model singleton, not from the arguments, so the result
            // depends on its current contents.
            TableData data = Model.GetInstance().Table;
           
            // Each reference is split into a row name and a column name and turned into indexes.
            // The rectangle is walked by index and mapped back to names for each cell.
            int fromRow = data.GetIndexFromRow(TableData.ResolveRow(from_p));
            int fromCol = data.GetIndexFromCol(TableData.ResolveCol(from_p));

            int toRow = data.GetIndexFromRow(TableData.ResolveRow(to_p));
            int toCol = data.GetIndexFromCol(TableData.ResolveCol(to_p));

            // The first reference must be the upper-left corner; if its row or column index is
            // larger than the second's, no cell is read.
            if (fromRow <= toRow && fromCol <= toCol)
            {
                // Column-major order: all rows of a column are read before the next column.
                for (int col = fromCol; col <= toCol; col++)
                {
                    for (int row = fromRow; row <= toRow; row++)
                    {
                        string colName = data.GetColFromIndex(col);
                        string rowName = data.GetRowFromIndex(row);

                        string cellString = data.GetValue(colName + rowName);

                        // Null and empty cells are skipped, so gaps add no empty entries and no
                        // extra "/".
                        if (cellString != null && cellString.Length > 0)
                        {
                            tmp.Add(new OrinocoValue(cellString));
                        }
                    }
                }
            }

            return tmp;
        }

    }
}
