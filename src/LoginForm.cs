/*
 * Sign-in dialog: OK and Cancel close it through DialogResult, and callers then read both fields.
 */
using System.Windows.Forms;

namespace cynenex
{
    public class LoginForm : Form
    {
        private TextBox txtUsername;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Read live from the text boxes, with no validation.
        /// </summary>
        public string Username => txtUsername.Text;
        public string Password => txtPassword.Text;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "登录";
            this.Size = new System.Drawing.Size(300, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // 初始化控件
            txtUsername = new TextBox
            {
                Location = new System.Drawing.Point(80, 30),
                Size = new System.Drawing.Size(180, 23)
            };

            txtPassword = new TextBox
            {
                Location = new System.Drawing.Point(80, 70),
                Size = new System.Drawing.Size(180, 23),
                PasswordChar = '*'
            };

            btnOK = new Button
            {
                Text = "登录",
                DialogResult = DialogResult.OK,
                Location = new System.Drawing.Point(85, 120)
            };

            btnCancel = new Button
            {
                Text = "取消",
                DialogResult = DialogResult.Cancel,
                Location = new System.Drawing.Point(165, 120)
            };

            // 添加标签
            Label lblUsername = new Label
            {
                Text = "用户名：",
                Location = new System.Drawing.Point(20, 33),
                AutoSize = true
            };

            Label lblPassword = new Label
            {
                Text = "密码：",
                Location = new System.Drawing.Point(20, 73),
                AutoSize = true
            };

            // 添加控件到窗体
            this.Controls.AddRange(new Control[] 
            { 
                lblUsername, lblPassword, 
                txtUsername, txtPassword, 
                btnOK, btnCancel 
            });

            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }
    }
}
