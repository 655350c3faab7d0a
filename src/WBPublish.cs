using System;

namespace QuataVex
{
    /// <summary>
    /// Asks for the name, description and category a workbook is published under.
    /// </summary>
    public partial class WBPublish : LanrirelFormUI
    {
        public WBPublish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// What was entered; set when Publish is clicked.
        /// </summary>
        public WorkBookData.WBDetail WBDetail { get; set; }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            WBDetail = new WorkBookData.WBDetail
            {
                Name = txtName.Text,
                Description = txtDescription.Text,
                Category = txtCategory.Text
            };
        }
    }
}
