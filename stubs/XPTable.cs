// Stand-in for the XPTable library: a small working replacement whose Table shows the rows of its
// TableModel in the visible columns of its ColumnModel, on a Windows Forms ListView in Details view.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPTable.Models
{
    public enum ColumnAlignment
    {
        Left = HorizontalAlignment.Left,
        Right = HorizontalAlignment.Right,
        Center = HorizontalAlignment.Center
    }

    /// <summary>
    /// Only None and Both exist here; XPTable also has values for column-only and row-only grid
    /// lines.
    /// </summary>
    public enum GridLines
    {
        None,
        Both
    }

    public enum GridLineStyle
    {
        Solid,
        Dot
    }

    public abstract class Column
    {
        protected Column(string text, int width)
        {
            Text = text;
            Width = width;
            Visible = true;
        }

        public string Text { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// Never read, so no cell can be edited, unlike XPTable, which edits the cells of editable
        /// columns.
        /// </summary>
        public bool Editable { get; set; }
        public ColumnAlignment Alignment { get; set; }
        public bool Visible { get; set; }
    }

    public class ImageColumn : Column
    {
        public ImageColumn(string text, int width) : base(text, width)
        {
        }
    }

    public class TextColumn : Column
    {
        public TextColumn(string text, int width) : base(text, width)
        {
        }
    }

    public class ColumnModel
    {
        public ColumnModel(Column[] columns)
        {
            Columns = new List<Column>(columns);
        }

        public List<Column> Columns { get; private set; }
    }

    public class Cell
    {
        public Cell(string text) : this(text, null)
        {
        }

        public Cell(string text, Image image)
        {
            Text = text;
            Image = image;
        }

        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class Row
    {
        public Row()
        {
            Cells = new List<Cell>();
        }

        public List<Cell> Cells { get; private set; }
    }

    public class TableModel
    {
        public TableModel()
        {
            Rows = new List<Row>();
            RowHeight = 15;
        }

        public List<Row> Rows { get; private set; }
        /// <summary>
        /// Never read, so rows keep the ListView's own height, unlike XPTable.
        /// </summary>
        public int RowHeight { get; set; }
    }

    public class Table : ListView, ISupportInitialize
    {
        private ColumnModel columnModel;
        private TableModel tableModel;
        private int iUpdateCount;

        public Table()
        {
            View = View.Details;
            SmallImageList = new ImageList();
        }

        public Color AlternatingRowColor { get; set; }
        /// <summary>
        /// This and the settings below it are never read. XPTable uses them for column resizing,
        /// the header menu, the grid colour and style, the header font, the empty-table text and
        /// header drawing.
        /// </summary>
        public bool ColumnResizing { get; set; }
        public bool EnableHeaderContextMenu { get; set; }
        public Color GridColor { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public Font HeaderFont { get; set; }
        public string NoItemsText { get; set; }
        public XPTable.Renderers.GradientHeaderRenderer HeaderRenderer { get; set; }

        public new GridLines GridLines
        {
            get { return base.GridLines ? GridLines.Both : GridLines.None; }
            set { base.GridLines = value != GridLines.None; }
        }

        public int ColumnCount
        {
            get { return columnModel == null ? 0 : columnModel.Columns.Count; }
        }

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set { columnModel = value; RefreshView(); }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set { tableModel = value; RefreshView(); }
        }

        public new void BeginUpdate()
        {
            iUpdateCount++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            iUpdateCount--;
            base.EndUpdate();
            RefreshView();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Mono loses the header when the form's handle is recreated (ShowInTaskbar): shows the columns
        // again once the new handles stand.
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke(new MethodInvoker(RefreshView));
        }

        /// <summary>
        /// Shows the visible columns and, in them, the cells of every row of the model.
        /// </summary>
        private void RefreshView()
        {
            if (iUpdateCount > 0 || columnModel == null)
                return;

            Columns.Clear();
            Items.Clear();
            SmallImageList.Images.Clear();

            foreach (Column column in columnModel.Columns)
                if (column.Visible)
                    Columns.Add(column.Text, column.Width, (HorizontalAlignment)column.Alignment);

            if (tableModel == null)
                return;

            foreach (Row row in tableModel.Rows)
            {
                ListViewItem item = null;
                for (int i = 0; i < columnModel.Columns.Count && i < row.Cells.Count; i++)
                {
                    if (!columnModel.Columns[i].Visible)
                        continue;

                    Cell cell = row.Cells[i];
                    if (item == null)
                    {
                        item = new ListViewItem(cell.Text);
                        // Only a row's first visible cell shows its image, and images in later
                        // cells are dropped; XPTable's ImageColumn draws each image in its own
                        // column.
                        if (cell.Image != null)
                        {
                            SmallImageList.Images.Add(cell.Image);
                            item.ImageIndex = SmallImageList.Images.Count - 1;
                        }
                    }
                    else
                        item.SubItems.Add(cell.Text);
                }
                if (item == null)
                    continue;
                if (Items.Count % 2 == 1 && !AlternatingRowColor.IsEmpty)
                    item.BackColor = AlternatingRowColor;
                Items.Add(item);
            }
        }
    }
}

namespace XPTable.Renderers
{
    /// <summary>
    /// Plain stand-in: the header is drawn by the ListView.
    /// </summary>
    public class GradientHeaderRenderer
    {
    }
}
