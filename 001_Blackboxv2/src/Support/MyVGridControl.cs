/*
 * Extends the DevExpress vertical grid with a record navigator that sits inside the grid and is
 * shown or hidden through a single designer-visible property. The constructor configures the
 * navigator, binds it to this grid and adds it as a child control. It then hides the navigator,
 * which matches the property's default of false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using System.ComponentModel;

namespace Blackbox_v2.Support
{
    public class MyVGridControl : VGridControl
    {
        private bool useEmbeddedNavigator;

        [System.ComponentModel.Browsable(true)]
        [DefaultValue(false)]
        [Description("Gets or sets whether the embedded data navigator is visible.")]
        public bool UseEmbeddedNavigator
        {
            get { return useEmbeddedNavigator; }
            // Setting the property changes the navigator's visibility immediately as well as the
            // stored flag, so the two stay in step.
            set
            {
                this.EmbeddedNavigator.Visible = value;
                useEmbeddedNavigator = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlNavigator EmbeddedNavigator
        {
            get { return embeddedNavigator; }
            set { embeddedNavigator = value; }
        }

        private ControlNavigator embeddedNavigator = new ControlNavigator();

        public MyVGridControl()
        {
            this.EmbeddedNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            this.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.End;
            // Binding the navigator to this grid makes its buttons move between the grid's
            // records.
            this.EmbeddedNavigator.NavigatableControl = this;

            this.EmbeddedNavigator.Left = 1;
            // The append, remove, edit, paging and edit-confirmation buttons are hidden, leaving
            // the buttons that step between records.
            this.embeddedNavigator.Buttons.Append.Visible = false;
            this.embeddedNavigator.Buttons.Remove.Visible = false;
            this.embeddedNavigator.Buttons.Edit.Visible = false;
            this.embeddedNavigator.Buttons.NextPage.Visible = false;
            this.embeddedNavigator.Buttons.PrevPage.Visible = false;
            this.embeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.embeddedNavigator.Buttons.EndEdit.Visible = false;

            this.Controls.Add(this.EmbeddedNavigator);
            this.EmbeddedNavigator.Hide();
        }
    }
}
