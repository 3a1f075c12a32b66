using System;
using System.Windows.Forms;

namespace KLADR {
    public partial class FormEditAddress : Form {
        public FormEditAddress() {
            InitializeComponent();
        }

        /// <summary>
        /// Null or empty values are ignored, so the connection string set in the designer stays in
        /// use.
        /// </summary>
        public string SqlConnectionString {
            get { return enterKladr1.SqlConnectionString; }
            set {
                if (string.IsNullOrEmpty(value)) return;
                enterKladr1.SqlConnectionString = value;
            }
        }

        public string DefaultKladrCode {
            get { return enterKladr1.KladrCode;
            }
            set {
                // Only null is ignored; an empty string is passed on to the control as the code.
                if (value == null) return;
                enterKladr1.KladrCode = value;
            }
        }

        public string KladrAddr {
            get { return enterKladr1.KladrAddr; }
            set { enterKladr1.KladrAddr = value; }
        }


        private void FormEditAddress_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// The caller reads KladrCode and KladrAddr only when the dialog returns OK.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e){
            // Setting the result closes the modal dialog. Close() is not called: under Mono it validates every
            // field again, and validating the region clears the levels below it.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
