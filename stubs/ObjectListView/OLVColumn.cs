// Stand-in for BrightIdeasSoftware.OLVColumn (ObjectListView), which no registry here serves:
// only the members that Wochenplangestalter uses, written from its callers.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate string AspectToStringConverterDelegate(object value);
    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
    public delegate object ImageGetterDelegate(object rowObject);

    /// <summary>
    /// A column whose cells show one aspect (public field or property) of the row objects.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }
        public GroupKeyToTitleConverterDelegate GroupKeyToTitleConverter { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public Rectangle? CellPadding { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }
        public bool Sortable { get; set; } = true;
        public bool Groupable { get; set; } = true;

        /// <summary>
        /// The value of the aspect named by AspectName, read from a public field or property.
        /// </summary>
        public object GetValue(object rowObject)
        {
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;
            Type t = rowObject.GetType();
            FieldInfo field = t.GetField(AspectName);
            if (field != null)
                return field.GetValue(rowObject);
            PropertyInfo prop = t.GetProperty(AspectName);
            return prop == null ? null : prop.GetValue(rowObject, null);
        }

        /// <summary>
        /// The text of a cell: by AspectToStringConverter, else by AspectToStringFormat, else ToString.
        /// </summary>
        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (AspectToStringConverter != null)
                return AspectToStringConverter(value);
            if (value == null)
                return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat))
                return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        public string GetGroupTitle(object groupKey)
        {
            if (GroupKeyToTitleConverter != null)
                return GroupKeyToTitleConverter(groupKey);
            return groupKey == null ? "" : groupKey.ToString();
        }
    }
}
