/*
 * Searches one class for people to befriend: on each search Bll.Chat.FindFriends is asked for the
 * class code chosen in uC_Find, then the current user and any users not matching a typed name are
 * dropped. The rest are split into teacher and parent/student lists, both bound with the selected
 * city code. The form registers itself in Util.FormsOnly and follows skin changes until Dispose
 * undoes both.
 */
using System;
using System.Collections.Generic;
using BriviBex.AppClassCode;
using Common;
using Configtion;
using Models;

namespace BriviBex
{
    /// <summary>
    /// 查找好友：按地区、学校、年级和班级查找（Bll.Chat.FindFriends），
    /// 结果中的教师和家长/学生分别显示，每张名片可发出好友请求
    /// </summary>
    public partial class frmFindRoster : Component.JxSkin.AlForm.AlBaseForm
    {
        public frmFindRoster()
        {
            InitializeComponent();
            Util.FormsOnly.Add("frmFindRoster", this);
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
            // Applies the current skin at once, so the form starts in it instead of waiting for
            // the next change.
            SkinManager_SkinChanged(this, EventArgs.Empty);

            // The search button lives inside uC_Find, so its Click is wired here and not in the
            // designer.
            uC_Find.btnOk.Click += new EventHandler(btnFind_Click);
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
        }

        private void frmFindRoster_Load(object sender, EventArgs e)
        {
            // Empty lists hide every card until the first search.
            uC_StuParentList.BindParentsData(new List<ChatFindUser>(), string.Empty);
            uC_TeachersList.BindTeachersData(new List<ChatFindUser>(), string.Empty);
            uC_Find.InitData();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string classcode = uC_Find.classcode;
            if (string.IsNullOrEmpty(classcode))
            {
                FormBase.ShowDialog(this, "请选择班级！");
                return;
            }
            List<ChatFindUser> users = Bll.Chat.FindFriends(classcode);
            // A null result counts as a failed request; an empty list does not, and just shows
            // zero in both labels.
            if (users == null)
            {
                FormBase.ShowDialog(this, "查找失败，请稍后再试！");
                return;
            }

            string name = uC_Find.stuorteaname;
            List<ChatFindUser> teachers = new List<ChatFindUser>();
            List<ChatFindUser> parents = new List<ChatFindUser>();
            foreach (ChatFindUser user in users)
            {
                // The user is never offered to themselves; a typed name keeps only the users
                // whose name contains it.
                if (user.Openid.ToLower() == UserLoginInfo.CurrentUserCode.ToLower())
                    continue;
                // Case-sensitive match on DisplayName, or on RealName when that is null; e.g.
                // typed "Li" keeps "Li Lei" but not "li lei", and a user with neither name fails
                // any typed name.
                if (!string.IsNullOrEmpty(name) && (user.DisplayName ?? user.RealName ?? string.Empty).IndexOf(name) < 0)
                    continue;
                // Type 2 is a teacher, as UserLoginInfo.GetUserRoleName and GetUserKey read it.
                if (user.UserType == 2)
                    teachers.Add(user);
                else
                    parents.Add(user);
            }
            uC_StuParentList.BindParentsData(parents, uC_Find.citycode);
            uC_TeachersList.BindTeachersData(teachers, uC_Find.citycode);

            // e.g. three parents give "家长/学生（3）".
            lblParents.Text = string.Format("家长/学生（{0}）", parents.Count);
            lblTeachers.Text = string.Format("教师（{0}）", teachers.Count);
        }

        /// <summary>
        /// 窗体关闭后移除窗体列表中的信息
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // A new delegate for the same method and instance removes the earlier subscription, so
            // SkinManager stops calling this form once it is disposed.
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            Util.FormsOnly.Remove("frmFindRoster");
            base.Dispose(disposing);
        }
    }
}
