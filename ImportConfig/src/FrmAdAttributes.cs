/*
 * Lets the user pick Active Directory attributes by moving names between an Available and a Chosen
 * list box. The constructor keeps the non-empty given names. Load fills both boxes, the arrow
 * buttons move selected names either way, and OK copies the Chosen box back into the list that
 * Attributes exposes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmAdAttributes : XtraForm
    {
        private readonly List<string> _attributes;

        public List<string> Attributes => _attributes;

        public FrmAdAttributes(IEnumerable<string> attributes)
        {
            InitializeComponent();
            // Empty names are dropped here, but whitespace-only ones are kept.
            _attributes = attributes.Where(a => a.Length > 0).ToList();
        }

        /// <summary>
        /// Offers the attributes of ImportConfig.xml and those kept in customAttributes.txt, one a
        /// line, that are not chosen yet.
        /// </summary>
        private void FrmAdAttributes_Load(object sender, EventArgs e)
        {
            var customFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Sample Vendor, Inc\OpenDX\customAttributes.txt");
            // A missing file just adds no custom names.
            var custom = File.Exists(customFile) ? File.ReadAllLines(customFile) : new string[0];

            // Settings names come before custom ones, so on a case-insensitive duplicate the
            // settings spelling stays. Names already chosen are hidden, so a chosen "mail" also
            // hides "Mail".
            var available = XmlSettings.Settings.AdAttributes().Concat(custom.Select(c => c.Trim()))
                .Where(a => a.Length > 0)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Except(_attributes, StringComparer.OrdinalIgnoreCase);

            lbxAvailable.Items.AddRange(available.Cast<object>().ToArray());
            lbxChosen.Items.AddRange(_attributes.Cast<object>().ToArray());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            MoveSelected(lbxAvailable, lbxChosen);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveSelected(lbxChosen, lbxAvailable);
        }

        private static void MoveSelected(ListBoxControl from, ListBoxControl to)
        {
            // The selection is copied first because removing items changes SelectedItems during
            // the loop. Moved names go to the end of the target box.
            foreach (var item in from.SelectedItems.Cast<object>().ToList())
            {
                from.Items.Remove(item);
                to.Items.Add(item);
            }
        }

        /// <summary>
        /// Attributes is rebuilt from the chosen list only here, so Cancel leaves it unchanged.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _attributes.Clear();
            // The result follows the box's order, not the order of selection.
            _attributes.AddRange(lbxChosen.Items.Cast<object>().Select(i => i.ToString()));
        }
    }
}
