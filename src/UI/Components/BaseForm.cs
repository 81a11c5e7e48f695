using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RemoteDesktopHistoryEditor.UI.Components
{
    /// <summary>
    /// Basisformular, das die Texte seiner Steuerelemente zwischen den Sprachen umschaltet
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Wendet die Ressourcen des Formulars in der Sprache auf jedes Steuerelement, seine
        /// untergeordneten Steuerelemente und die Einträge der Menüleiste an
        /// </summary>
        protected void ChangeLanguage(string Language, Control.ControlCollection Controls)
        {
            ApplyResources(new ComponentResourceManager(GetType()), new CultureInfo(Language), Controls);
        }

        private static void ApplyResources(ComponentResourceManager Resources, CultureInfo Culture, Control.ControlCollection Controls)
        {
            foreach (Control Element in Controls)
            {
                Resources.ApplyResources(Element, Element.Name, Culture);
                MenuStrip Menu = Element as MenuStrip;
                if (Menu != null)
                {
                    ApplyResources(Resources, Culture, Menu.Items);
                }
                ApplyResources(Resources, Culture, Element.Controls);
            }
        }

        private static void ApplyResources(ComponentResourceManager Resources, CultureInfo Culture, ToolStripItemCollection Items)
        {
            foreach (ToolStripItem Item in Items)
            {
                Resources.ApplyResources(Item, Item.Name, Culture);
                ToolStripDropDownItem DropDownItem = Item as ToolStripDropDownItem;
                if (DropDownItem != null)
                {
                    ApplyResources(Resources, Culture, DropDownItem.DropDownItems);
                }
            }
        }
    }
}
