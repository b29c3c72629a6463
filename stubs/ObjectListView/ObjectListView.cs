// Stand-in for BrightIdeasSoftware.ObjectListView, which no registry here serves: a ListView
// that shows a list of objects, with only the members that Wochenplangestalter uses, written
// from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Shows one row per object; a click on a sortable column header sorts by it (a second
    /// click reverses) and groups the rows by its value when the column is groupable.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum ColumnSelectBehaviour { None, InlineMenu, Submenu, ModelDialog }

        private IEnumerable objects = new List<object>();

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; } = Color.Empty;
        public bool UseAlternatingBackColors { get; set; }
        /// <summary>
        /// SelectAllOnControlA, SelectColumnsOnRightClick, its behaviour and
        /// ShowFilterMenuOnRightClick only store their values in this stub, while ObjectListView
        /// itself selects all rows on Ctrl+A and shows column or filter menus on a header
        /// right-click.
        /// </summary>
        public bool SelectAllOnControlA { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public bool ShowFilterMenuOnRightClick { get; set; }
        public int RowHeight { get; set; } = -1;
        public OLVColumn PrimarySortColumn { get; set; }
        public SortOrder PrimarySortOrder { get; set; } = SortOrder.None;
        public OLVColumn SecondarySortColumn { get; set; }
        public SortOrder SecondarySortOrder { get; set; } = SortOrder.None;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Shows the given objects; the list is kept, so later changes to it need only BuildList.
        /// </summary>
        public void SetObjects(IEnumerable collection)
        {
            objects = collection ?? new List<object>();
            BuildList();
        }

        /// <summary>
        /// Rebuilds the rows from the objects, sorted and grouped by the primary sort column,
        /// keeping the selection.
        /// </summary>
        public void BuildList()
        {
            object selected = SelectedObject;
            List<object> rows = new List<object>();
            foreach (object row in objects)
                rows.Add(row);
            if (PrimarySortColumn != null && PrimarySortOrder != SortOrder.None)
                rows.Sort(CompareRows);
            bool grouping = PrimarySortColumn != null && PrimarySortOrder != SortOrder.None && PrimarySortColumn.Groupable;

            BeginUpdate();
            Items.Clear();
            Groups.Clear();
            ShowGroups = grouping;
            for (int i = 0; i < rows.Count; i++)
            {
                ListViewItem item = MakeItem(rows[i]);
                if (UseAlternatingBackColors && i % 2 == 1)
                    item.BackColor = AlternateRowBackColor;
                if (grouping)
                {
                    string title = PrimarySortColumn.GetGroupTitle(PrimarySortColumn.GetValue(rows[i]));
                    ListViewGroup group = Groups[title];
                    if (group == null)
                        group = Groups.Add(title, title);
                    item.Group = group;
                }
                Items.Add(item);
            }
            EndUpdate();
            if (selected != null)
                SelectedObject = selected;
            if (selected != null && SelectedObject == null)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        private ListViewItem MakeItem(object row)
        {
            ListViewItem item = new ListViewItem();
            item.Tag = row;
            for (int c = 0; c < Columns.Count; c++)
            {
                OLVColumn col = (OLVColumn)Columns[c];
                string text = col.GetStringValue(row);
                if (c == 0)
                {
                    item.Text = text;
                    object image = col.ImageGetter == null ? null : col.ImageGetter(row);
                    if (image is int)
                        item.ImageIndex = (int)image;
                    else if (image is string)
                        item.ImageKey = (string)image;
                }
                else
                    item.SubItems.Add(text);
            }
            return item;
        }

        private int CompareRows(object x, object y)
        {
            int result = CompareValues(PrimarySortColumn.GetValue(x), PrimarySortColumn.GetValue(y));
            if (PrimarySortOrder == SortOrder.Descending)
                result = -result;
            if (result == 0 && SecondarySortColumn != null && SecondarySortColumn != PrimarySortColumn)
            {
                result = CompareValues(SecondarySortColumn.GetValue(x), SecondarySortColumn.GetValue(y));
                if (SecondarySortOrder == SortOrder.Descending)
                    result = -result;
            }
            return result;
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
                return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a is IComparable && a.GetType() == b.GetType())
                return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn col = (OLVColumn)Columns[e.Column];
            if (!col.Sortable)
                return;
            if (col == PrimarySortColumn && PrimarySortOrder == SortOrder.Ascending)
                PrimarySortOrder = SortOrder.Descending;
            else
                PrimarySortOrder = SortOrder.Ascending;
            PrimarySortColumn = col;
            BuildList();
        }

        /// <summary>
        /// The object of the selected row, or null; setting it selects that object's row.
        /// </summary>
        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
            set
            {
                foreach (ListViewItem item in Items)
                {
                    bool match = value != null && item.Tag == value;
                    if (item.Selected != match)
                        item.Selected = match;
                    if (match)
                    {
                        item.Focused = true;
                        item.EnsureVisible();
                    }
                }
            }
        }

        /// <summary>
        /// The sort column and order, for RestoreState.
        /// </summary>
        public byte[] SaveState()
        {
            // This stub writes only the sort column's index and the sort order, eight bytes in
            // all, whereas ObjectListView's SaveState also keeps column widths, order and
            // visibility, so bytes from one do not restore in the other.
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(PrimarySortColumn == null ? -1 : Columns.IndexOf(PrimarySortColumn));
            writer.Write((int)PrimarySortOrder);
            return stream.ToArray();
        }

        public bool RestoreState(byte[] state)
        {
            if (state == null || state.Length != 8)
                return false;
            BinaryReader reader = new BinaryReader(new MemoryStream(state));
            int column = reader.ReadInt32();
            PrimarySortColumn = column >= 0 && column < Columns.Count ? (OLVColumn)Columns[column] : null;
            PrimarySortOrder = (SortOrder)reader.ReadInt32();
            BuildList();
            return true;
        }
    }
}
