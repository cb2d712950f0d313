/*
 * A user control that wraps one button, swaps its background image according to mouse, focus and
 * enabled state, and keeps the control and button the same size. A size change on either side is
 * copied to the other. A click on the inner button is raised as the control's own Click. Font
 * changes are passed down to the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WIFI_SetTool
{
    public partial class UserButton : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 初始化 UserButton.
        /// </summary>
        public UserButton()
        {
            this.InitializeComponent();
            // The button takes the designed control size first, and the control then reads it
            // back, so both start out equal.
            this.btUserButton.Size = this.Size;
            this.Size = btUserButton.Size;

        }

        private void btUserButton_SizeChanged(object sender, EventArgs e)
        {
            // Mirroring stops here, because assigning an unchanged Size raises no further
            // SizeChanged.
            this.Size = btUserButton.Size;
        }
        
        private void btUserButton_MouseEnter(object sender, EventArgs e)
        {
            // Invoke runs the delegate synchronously on the control's thread. Images change only
            // while the button is enabled, so the disabled image is never overwritten.
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_hot;
            }));
        }

        private void btUserButton_MouseLeave(object sender, EventArgs e) 
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_normal;
            }));
        }

        private void btUserButton_MouseDown(object sender, MouseEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_down;
            }));
        }

        private void btUserButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_normal;
            }));
        }

        private void btUserButton_Enter(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_focus;
                // Focus is passed straight on to lbLost, so the button does not keep keyboard
                // focus.
                this.lbLost.Focus();
            }));
        }

        private void btUserButton_Leave(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_normal;
            }));
        }

        private void btUserButton_EnabledChanged(object sender, EventArgs e)
        {
            MethodInvoker setImage = new MethodInvoker(delegate
            {
                // Re-enabling always resets to the normal image, whatever hover or focus state
                // came before.
                if (btUserButton.Enabled) btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_normal;
                else btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_disable;
            });
            // Before the window handle exists Invoke throws; the image is then set directly.
            if (this.IsHandleCreated) this.Invoke(setImage);
            else setImage();
        }

        private System.ComponentModel.IContainer components = null;

        private void btUserButton_Click(object sender, EventArgs e)
        {
            // The inner button's click is re-raised as the UserButton's Click, so handlers
            // attached to the control receive it.
            this.OnClick(e);
        }

        private void UserButton_SizeChanged(object sender, EventArgs e)
        {
            this.btUserButton.Size = this.Size;
            // Reading the size back keeps the control equal to whatever size the button actually
            // took.
            this.Size = btUserButton.Size;
        }

        private void UserButton_FontChanged(object sender, EventArgs e)
        {
            this.btUserButton.Font = this.Font;
            // After the font is applied, the control is re-synced to the button's size.
            this.Size = btUserButton.Size;
        }
    }
}
