// Stand-in for DevExpress built on System.Windows.Forms: editor settings ("Properties") as plain properties
// that the owning editor applies to its WinForms control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        internal Action Changed;

        protected void OnChanged()
        {
            Changed?.Invoke();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so each property set raises Changed at once;
        /// DevExpress holds change notifications back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool useSystemPasswordChar;
        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; OnChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        int radioGroupIndex = -1;
        public int RadioGroupIndex
        {
            get { return radioGroupIndex; }
            set { radioGroupIndex = value; OnChanged(); }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        decimal minValue, maxValue;
        // Both 0 means no limit.
        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        DateTime minValue, maxValue;
        // DateTime.MinValue means no limit.
        public DateTime MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        public DateTime MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(System.Windows.Forms.ComboBox owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// These two setters raise no Changed, so PictureEdit keeps its fixed zoom and border in
        /// this stub; DevExpress draws the picture with the border style and alignment given here.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public ContentAlignment PictureAlignment { get; set; }
    }
}
