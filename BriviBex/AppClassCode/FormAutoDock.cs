/*
 * Docks a form to the top, left or right screen edge and slides it out of view when the cursor
 * leaves, adjusting the given timer's interval on each call. The caller keeps DockFormHeight
 * between calls; 0 means no height is saved. With the cursor over the form, a docked form is
 * pulled back into view, or away from the edges the saved height is restored, and the timer slows
 * to 1500 ms. With the cursor elsewhere, the height is saved, a form at an edge is moved
 * off-screen leaving a 3-pixel strip, and the timer speeds up to 200 ms. Minimized forms are left
 * untouched.
 */
using System.Windows.Forms;

namespace BriviBex.AppClassCode
{
    public class FormAutoDock
    {
        public static void SideHideOrShow(Form DockableForm, ref int DockFormHeight, Timer _dockTimer)
        {
            if (DockableForm.WindowState != FormWindowState.Minimized)
            {
                _dockTimer.Interval = 1500;
                //如果焦点在窗体上，则自动隐藏功能屏蔽
                if (Cursor.Position.X > DockableForm.Left - 6 && Cursor.Position.X < DockableForm.Right
&& Cursor.Position.Y > DockableForm.Top - 6 && Cursor.Position.Y < DockableForm.Bottom)
                {
                    // The top case requires the form to be clear of both side edges, so a form in
                    // a corner falls to the left or right branch.
                    if (DockableForm.Top <= 0
&& DockableForm.Left > 5 && DockableForm.Left < Screen.PrimaryScreen.WorkingArea.Width - DockableForm.Width)//窗体在上
                    {
                        // Brings a form hidden upward (Top = 3 - Height) back so that only 6
                        // pixels stay above the screen.
                        DockableForm.Top = -6;

                    }
                    else if (DockableForm.Left <= 0)//窗体左方
                    {
                        DockableForm.Left = -6;
                        if (DockableForm.Top < -6)
                        {
                            DockableForm.Top = -6;
                        }

                    }
                    else if (DockableForm.Left + DockableForm.Width >= Screen.PrimaryScreen.WorkingArea.Width)//窗体右方
                    {
                        // Pulls a right-hidden form (Left = screen width - 3) back so its right
                        // side meets the working area's edge.
                        DockableForm.Left = Screen.PrimaryScreen.WorkingArea.Width - DockableForm.Width;
                        if (DockableForm.Top < -6)
                        {
                            DockableForm.Top = -6;
                        }
                    }
                    else
                    {
                        //在激活窗体是恢复高度
                        if (DockFormHeight > 0)
                        {
                            // Zeroing after the restore marks the saved height as used, so the
                            // next hide records the current height again.
                            DockableForm.Height = DockFormHeight;
                            DockFormHeight = 0;
                        }
                    }
                }
                else
                {
                    //缩小窗体为之前状态
                    if (DockFormHeight < 1)//DockFormHeight为空说明缩小前还没有恢复
                    {
                        // Saved only when none is stored, so later ticks while hidden keep the
                        // first value.
                        DockFormHeight = DockableForm.Height;
                    }
                    if (DockableForm.Top <= 4
&& DockableForm.Left > 5 && DockableForm.Left < Screen.PrimaryScreen.WorkingArea.Width - DockableForm.Width)//窗体在上
                    {
                        // Example: Height 500 gives Top -497, leaving 3 rows of the form visible
                        // at the top edge.
                        DockableForm.Top = 3 - DockableForm.Height;
                        if (DockableForm.Left <= 4)//左、上滚动条
                        {
                            DockableForm.Left = -5;
                        }
                        else if (DockableForm.Left + DockableForm.Width >= Screen.PrimaryScreen.WorkingArea.Width - 4)//右、上滚动条
                        {
                            DockableForm.Left = Screen.PrimaryScreen.WorkingArea.Width - DockableForm.Width + 5;

                        }
                    }
                    else if (DockableForm.Left <= 4)//左、下滚动条，窗体左方
                    {
                        // Example: Width 300 gives Left -297, leaving a 3-pixel strip at the left
                        // edge.
                        DockableForm.Left = 3 - DockableForm.Width;

                    }
                    else if (DockableForm.Left + DockableForm.Width >= Screen.PrimaryScreen.WorkingArea.Width - 4)//右、下滚动条
                    {
                        // Leaves the form's leftmost 3 pixels visible at the right edge of the
                        // working area.
                        DockableForm.Left = Screen.PrimaryScreen.WorkingArea.Width - 3;

                    }
                    // Faster ticks mean the cursor reaching the strip is noticed within about 200
                    // ms.
                    _dockTimer.Interval = 200;
                }
            }
        }
    }
}
