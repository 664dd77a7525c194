using System;
using System.Data;
using System.Windows.Forms;

namespace Orinoco
{
    /// <summary>
    /// Dialogfenster für die Anzeige von Datentabellen, die als Eingabe für Funktionen verwendet werden.
    /// </summary>
    public partial class FormTable : Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormTable()
        {
            InitializeComponent();

        }

        private void FormTable_Load(object sender, EventArgs e)
        {
            // Datentabelle des Modells wird angezeigt.
            DataTable table = Model.GetInstance().Table.Data;
            // The grid binds directly to the model's table, so edits made in cells change the
            // model data.
            dataGridView.DataSource = table;

            // Spaltenüberschriften ausrichten.
            // Sortieren deaktivieren, da die Daten sonst falsch dargestellt werden.
            foreach (DataGridViewColumn col in dataGridView.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Row headers show 1-based positions set in DataBindingComplete; sorting would
                // reorder rows away from those numbers.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The handler casts MdiParent to FormMain, so this form must be shown as an MDI child
            // of FormMain.
            this.Activated += new EventHandler(FormTable_Activated);
        }

        
        /// <summary>
        /// Wenn das Fenster den Fokus erhält, dann wird kontrolliert, ob das Hauptfenster die globalen Steuerelemente
        /// aktualisieren muss.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormTable_Activated(object sender, EventArgs e)
        {
            ((FormMain)this.MdiParent).UpdateMdiChildControls();
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Aktuelle Row Header Zahlen setzen. Startet bei 1.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Runs after every rebind, so the numbers follow the current row order: the first
                // row shows "1".
                row.HeaderCell.Value = (row.Index + 1) + "";
            }

            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
        }

        private void FormTable_Resize(object sender, EventArgs e)
        {
            // Die Tabelle an die Fenstergröße anpassen
            dataGridView.Width = this.Width - 16;
            // Width and Height are the outer window size, so fixed amounts are subtracted to keep
            // the grid inside the client area.
            dataGridView.Height = this.Height - 38;
        }
    }
}
