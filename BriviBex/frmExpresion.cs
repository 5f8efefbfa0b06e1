/*
 * An empty Windows Forms window: its designer setup only creates a component container, sets
 * font-based scaling and sets its title, and Dispose releases that container before the base form
 * cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BriviBex.ChatUI;

using Common;

namespace BriviBex
{
    /// <summary>
    /// frmExpression 的摘要说明。
    /// </summary>
    public class frmExpresion : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmExpresion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose; when disposing is false,
            // managed components are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmExpresion";
        }
        #endregion
    }
}
