/*
 * Paints translucent white panels straight onto a supplied Graphics for three chat window layouts.
 * Every rectangle is placed by fixed pixel offsets from the client rectangle's width and height.
 * Each method first sets high-quality smoothing and pixel offset, then fills its regions in order,
 * so later, smaller fills composite over earlier ones and deepen their whiteness. Every brush is a
 * vertical linear gradient (angle 90), running from the first color at the top to the second at
 * the bottom; where both colors match, the fill is uniform. The two room layouts end by drawing a
 * warning icon and the configured notice text at the top left of the chat area.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Common;
using Common.Model;
namespace BriviBex.AppClassCode
{
    /// <summary>
    /// 窗体绘制类
    /// </summary>
    public class FormPaint
    {
        /// <summary>
        /// 聊天窗体绘制
        /// </summary>
        public static void frmChat(Graphics g, Rectangle ClientRectangle)
        {
            // For an 800x600 client rectangle the chat area spans x 6 to 646 and y 86 to 593, a
            // divider covers x 646 to 654, and a 140-wide side panel starts at x 654. The client
            // must be wider than 160 and taller than 311 for every width and height here to stay
            // positive.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            //聊天内容区域
            Rectangle rc = new Rectangle(6, 86, ClientRectangle.Width - 160, ClientRectangle.Height - 93);
            // Alpha rises from 80 at the top of the chat area to 120 at its bottom, so the panel
            // grows slightly more opaque downward.
            Color _colo = Color.FromArgb(80, Color.White);
            Color _cole = Color.FromArgb(120, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }
            // A 30-pixel strip starting 199 pixels above the bottom edge (y 401 to 431 at height
            // 600) is painted over the chat area in uniform alpha 100.
            rc = new Rectangle(6, ClientRectangle.Height - 199, ClientRectangle.Width - 160, 30);
            _colo = Color.FromArgb(100, Color.White);
            _cole = Color.FromArgb(100, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //右侧板
            rc = new Rectangle(ClientRectangle.Width - 154, 86, 8, ClientRectangle.Height - 93);
            // The divider fades from alpha 90 at its top to 160 at its bottom.
            _colo = Color.FromArgb(90, Color.White);
            _cole = Color.FromArgb(160, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //右侧条文版块
            rc = new Rectangle(ClientRectangle.Width - 146, 86, 140, ClientRectangle.Height - 93);
            _colo = Color.FromArgb(160, Color.White);
            _cole = Color.FromArgb(200, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            // This overlay covers the upper part of the side panel. It is 2 pixels narrower than
            // the panel and 311 pixels shorter than the client (289 at height 600), drawn over the
            // panel's 160-to-200 gradient in uniform alpha 130.
            rc = new Rectangle(ClientRectangle.Width - 146, 86, 138, ClientRectangle.Height - 311);
            _colo = Color.FromArgb(130, Color.White);
            _cole = Color.FromArgb(130, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                    _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //tabht
            rc = new Rectangle(ClientRectangle.Width - 146, ClientRectangle.Height - 200, 138, 185);
            // This lower block of the side panel is 185 high, starting 200 above the bottom (y 400
            // to 585 at height 600), also in uniform alpha 130. It leaves a 25-pixel gap below the
            // upper overlay, whose bottom sits at height minus 225.
            _colo = Color.FromArgb(130, Color.White);
            _cole = Color.FromArgb(130, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                    _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            // Pixel offset returns to Default before the 1-pixel outlines are drawn. The lines
            // then sit on the default pixel grid rather than the half-pixel offset used for the
            // fills.
            g.PixelOffsetMode = PixelOffsetMode.Default;
            Color c = Color.FromArgb(255, Color.FromArgb(182, 213, 93));
            using (Pen p = new Pen(c, 1))
            {
                // Both 111x111 outlines start 134 pixels from the right edge. One sits at y 101
                // near the top of the side panel; the other starts 184 above the bottom (y 416 at
                // height 600), inside the lower block.
                rc = new Rectangle(ClientRectangle.Width - 134, 101, 111, 111);
                g.DrawRectangle(p, rc);
                rc = new Rectangle(ClientRectangle.Width - 134, ClientRectangle.Height - 184, 111, 111);
                g.DrawRectangle(p, rc);
                p.Dispose();
            }

            // The image is stretched into a 138x15 strip along the bottom of the side panel, with
            // its top 23 pixels above the client's bottom edge.
            g.DrawImage(Common.Resources.maob,
                new Rectangle(ClientRectangle.Width - 146, ClientRectangle.Height - 23, 138, 15));
        }


        /// <summary>
        /// 普通聊天房间背景正版块
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ClientRectangle"></param>
        public static void frmChatRoomForUserPaint(Graphics g, Rectangle ClientRectangle,int OnlineNum,int MemberCount)
        {
           // This layout uses a wider right column than frmChat. For an 800x600 client the divider
           // covers x 607 to 614, the right panel x 614 to 792, and the chat area x 6 to 607.
           g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            //右侧板
            Rectangle rc = new Rectangle(ClientRectangle.Width - 193, 86, 7, ClientRectangle.Height - 93);
            // The divider fades from alpha 50 at its top to 160 at its bottom.
            Color _colo = Color.FromArgb(50, Color.White);
            Color _cole = Color.FromArgb(160, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //聊天内容区域
             rc = new Rectangle(6, 86, ClientRectangle.Width -199, ClientRectangle.Height - 93);
            _colo = Color.FromArgb(80, Color.White);
            _cole = Color.FromArgb(120, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }
             // This input strip matches frmChat's, but is one pixel narrower than the chat area
             // above it (600 versus 601 at width 800).
             rc = new Rectangle(6, ClientRectangle.Height - 199, ClientRectangle.Width -200, 30);
            _colo = Color.FromArgb(100, Color.White);
            _cole = Color.FromArgb(100, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

           //右版块
            int boerder0 = 92;
            // boerder0 - 6 puts the panel top at y 86, level with the chat area; the width is 164
            // + 14 = 178.
            rc = new Rectangle(ClientRectangle.Width - 186,boerder0-6, 164+14,ClientRectangle.Height- 93);
            _colo = Color.FromArgb(160, Color.White);
            _cole = Color.FromArgb(200, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }
            // This overlay covers the right panel's upper part and is 300 shorter than the client
            // (300 high at height 600). It fades from alpha 180 at its top to fully transparent at
            // its bottom, blending into the panel below it.
            rc = new Rectangle(ClientRectangle.Width - 186, 86, 164 + 14, ClientRectangle.Height - 300);
            _colo = Color.FromArgb(180, Color.White);
            _cole = Color.FromArgb(0, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                    _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            // The notice icon is a 15x15 square at (10, 92) inside the chat area. The text starts
            // at x 27, two pixels past the icon's right edge at x 25, on the same top line.
            g.DrawImage(Resources.Worning, new Rectangle(10, 92, 15, 15));
            g.DrawString(Config.WornningText, new Font("宋体",9), new SolidBrush(Color.FromArgb(240,140,10)),27,92);
        }

        /// <summary>
        /// 房间绘制方法
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ClientRectangle"></param>
          public static void frmChatRoomPaint(Graphics g, Rectangle ClientRectangle, int OnlineNum, int MemberCount)
        {
            // The column geometry matches frmChatRoomForUserPaint: the divider sits at width minus
            // 193 and the 178-wide right panel at width minus 186. Here the right panel gets
            // uniform alpha-200 upper and lower blocks instead of the fading overlay.
            g.SmoothingMode = SmoothingMode.HighQuality;
             g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            //聊天内容区域
             Rectangle rc = new Rectangle(6, 86, ClientRectangle.Width -6, ClientRectangle.Height - 93);
             Color _colo = Color.FromArgb(220, Color.White);
            Color _cole = Color.FromArgb(160,Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                br.Dispose();
            }
            //右侧板
             rc = new Rectangle(ClientRectangle.Width - 193, 86, 7, ClientRectangle.Height - 93);
             _colo = Color.FromArgb(50, Color.White);
             _cole = Color.FromArgb(160, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //聊天内容区域
             rc = new Rectangle(6, 86, ClientRectangle.Width - 199, ClientRectangle.Height - 93);
             _colo = Color.FromArgb(80, Color.White);
             _cole = Color.FromArgb(120, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }
               rc = new Rectangle(6, ClientRectangle.Height - 199, ClientRectangle.Width - 200, 30);
             _colo = Color.FromArgb(100, Color.White);
             _cole = Color.FromArgb(100, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

             // The right panel runs the full chat-area height, with a gradient from alpha 160 to
             // 200.
             rc = new Rectangle(ClientRectangle.Width - 186, 86, 164 + 14, ClientRectangle.Height - 93);
            _colo = Color.FromArgb(160, Color.White);
            _cole = Color.FromArgb(200, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                                _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }


            // The upper block is 311 shorter than the client (289 at height 600), drawn in uniform
            // alpha 200 over the panel's gradient.
            rc = new Rectangle(ClientRectangle.Width - 186, 86, 164 + 14, ClientRectangle.Height - 311);
            _colo = Color.FromArgb(200, Color.White);
            _cole = Color.FromArgb(200, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                    _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }

            //成员列表
            rc = new Rectangle(ClientRectangle.Width - 186, ClientRectangle.Height - 200, 138 + 40, 185);
            // The member list block is 185 high, starting 200 above the bottom (y 400 at height
            // 600), and is as wide as the panel. As in frmChat, it sits 25 pixels below the upper
            // block, whose bottom is at height minus 225.
            _colo = Color.FromArgb(200, Color.White);
            _cole = Color.FromArgb(200, Color.White);
            using (Brush br = new LinearGradientBrush(rc,
                    _colo, _cole, 90f))
            {
                g.FillRectangle(br, rc);
                br.Dispose();
            }
            //公告信息
            g.DrawImage(Resources.Worning, new Rectangle(10, 92, 15, 15));
            // The notice icon and text use the same placement as in frmChatRoomForUserPaint.
            g.DrawString(Config.WornningText, new Font("宋体", 9), new SolidBrush(Color.FromArgb(240, 140, 10)), 27, 92);
        }
    }
}
