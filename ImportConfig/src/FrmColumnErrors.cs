using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace ImportConfig
{
    public partial class FrmColumnErrors : XtraForm
    {
        /// <summary>
        /// Lists the validation errors of the rows, one a line.
        /// </summary>
        public FrmColumnErrors(IEnumerable<string> errors)
        {
            InitializeComponent();
            lbxErrors.Items.AddRange(errors.Cast<object>().ToArray());
        }
    }
}
