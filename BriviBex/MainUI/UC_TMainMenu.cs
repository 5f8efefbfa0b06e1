/*
 * A user control with two strips of six hidden link buttons, filled in the background once
 * LoadUserItems is called. LoadUserItems starts two delegate calls on pool threads. One builds
 * role-dependent menu entries for the upper strip, and the other builds product entries for the
 * lower strip. Each completion callback resolves an icon through the UserBaseExHelper image cache,
 * then moves text, image and click wiring onto the UI thread with Invoke. A click asks the server
 * for a session key and opens the button's stored path through the SSO menu page, while a failure
 * in either callback logs, restarts the executable and exits.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Component.ToolStripRendererEx;
using Common;
using Bll;
using Models;
using BriviBex.Model;
using BriviBex.AppClassCode;
using System.Security.Cryptography;
using WebServiceManage.ProductService;
using System.Collections.Generic;
using WebServiceManage.UService;

namespace BriviBex.MainUI
{
    /// <summary>
    /// 主窗口菜单
    /// </summary>
    public partial class UC_TMainMenu : UserControl
    {
        /// <summary>
        /// Every button wired by addCtl from either strip is appended here, one entry per call.
        /// </summary>
        ArrayList alButtonList = new ArrayList();
        /// <summary>
        /// Lets addCtl be passed to Control.Invoke with its two arguments, so a worker-thread
        /// callback can run it on the UI thread.
        /// </summary>
        private delegate void AddControlHandler(ToolStripButton ab, string path);



        /// <summary>
        /// Starts true while the spinner and label start visible, so the flag and the display agree
        /// until the setter is first used.
        /// </summary>
        private bool isLoading = true;

        /// <summary>
        /// 是否处于加载状态
        /// </summary>
        public bool IsLoading
        {
            get { return isLoading; }
            // Touches controls directly, so it must be set from the UI thread; the field is
            // written only after both indicators change.
            set
            {
                if (value)
                {
                    picLoading.Visible = true;
                    lblLoading.Visible = true;
                }
                else
                {
                    picLoading.Visible = false;
                    lblLoading.Visible = false;
                }
                isLoading = value;
            }
        }



        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_TMainMenu()
        {
            InitializeComponent();
            // These styles make the control paint itself double-buffered and let its transparent
            // back color show the parent behind it.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.picLoading.Image = Resources.mainloading;
            // ToolStripManager.Renderer is static, so this replaces the renderer for every
            // ToolStrip in the process that uses the manager render mode, not only the two strips
            // here.
            ToolStripManager.Renderer = new ProfessionalToolStripRendererEx();  //设置工具栏自定义样式

        }

        /// <summary>
        /// Signature of LoadUserBtnItems, so it can be run with BeginInvoke.
        /// </summary>
        private delegate Base_BaseModel[] LoadImageHandler();

        /// <summary>
        /// Held in a field because the completion callback must call EndInvoke on the same delegate
        /// instance; it is assigned before BeginInvoke starts.
        /// </summary>
        private LoadImageHandler loadUserItems;
        /// <summary>
        /// 异步加载 图标和右边功能菜单
        /// 
        /// 异步加载 产品 按钮
        /// </summary>
        public void LoadUserItems()
        {
            // The two loads run at the same time and each callback writes only to its own strip,
            // so their completion order does not matter.
            loadUserItems = LoadUserBtnItems;
            AsyncCallback aSyncCallBack = new AsyncCallback(AsyncCallbackImplForLoadImg);
            loadUserItems.BeginInvoke(aSyncCallBack, null);







            loadPUserItems = LoadProduct;
            AsyncCallback aSyncCallBack1 = new AsyncCallback(AsyncCallbackImplForLoadPImg);
            loadPUserItems.BeginInvoke(aSyncCallBack1, null);
        }

        /// <summary>
        /// Runs on the UI thread through Invoke; the Tag carries the path that alButton_Click later
        /// opens. Each call adds another Click subscription, so wiring the same button twice makes
        /// one click run the handler twice.
        /// </summary>
        private void addCtl(ToolStripButton ab, string path)
        {
            ab.Visible = true;
            ab.Tag = path;
            ab.Click += new EventHandler(alButton_Click);
            alButtonList.Add(ab);
        }






        /// <summary>
        /// 加载用户异步回调函数
        /// </summary>
        /// <param name="ar"></param>
        public void AsyncCallbackImplForLoadImg(IAsyncResult ar)
        {
            // Runs on a pool thread after LoadUserBtnItems returns; EndInvoke rethrows any
            // exception from that method into the catch below.
            try
            {
                Base_BaseModel[] model = loadUserItems.EndInvoke(ar);
                if (model != null && model.Length > 0)
                {
                    // Entry i fills button i of the upper strip; that strip has six buttons, so a
                    // seventh entry indexes past the end and lands in the catch.
                    for (int i = 0; i < model.Length; i++)
                    {
                        Base_BaseModel ub = model[i];
                        ModelImage mi = UserBaseExHelper.GetModelImage(ub.id);
                        System.Drawing.Image img;
                        // A cached image is reused only when its stored version equals modelType;
                        // e.g. an item with modelType 1 hits the cache only if versions is 1,
                        // otherwise the picture is stored again from picPath and read back.
                        if (mi != null && mi.versions == ub.modelType)
                        {
                            img = getImageClone(mi.img);
                        }
                        else if (!string.IsNullOrEmpty(ub.picPath))
                        {
                            // When storing fails, or there is no picPath, the built-in man0
                            // picture is shown instead.
                            bool stored = UserBaseExHelper.AddModelImg(ub.id, ub.picPath, ub.modelType);
                            if (stored)
                                img = getImageClone(UserBaseExHelper.GetModelImage(ub.id).img);
                            else
                                img = Resources.man0;
                        }
                        else
                        {
                            img = Resources.man0;
                        }
                        // Invoke blocks until the UI thread has run the delegate, so the captured
                        // i and ub still hold this iteration's values when it reads them.
                        this.Invoke((MethodInvoker)delegate
                        {
                            this.toolStrip.Items[i].Text = ub.modelName;
                            this.toolStrip.Items[i].Image = img;
                        });

                        // Items with id 4 or 10 publish their modelPath into the shared server
                        // configuration as SpaceUrl.
                        if (ub.id == 4 || ub.id == 10)
                        {
                            Configtion.ServerConfigModel.SpaceUrl = ub.modelPath;
                        }

                        AddControlHandler add = new AddControlHandler(addCtl);
                        this.Invoke(add, this.toolStrip.Items[i], ub.modelPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry is written before the disposal check, so it is kept even when the
                // control is already gone.
                ApplicationLog.WriteIn("系统异常：" + ex.Message, Config.LogPath, Config.LogFileName);
                // Closed with its window while it loaded: there is nothing to report or restart.
                if (this.IsDisposed)
                    return;
                Util.ShowMessageBox(this, Util.HarMessageBoxType.ConnectionError, "系统异常", "载入用户功能失败，请重新登录", "HS001010");
                // Starts a new instance of the running executable, then exits this one, with Exit
                // marshalled to the UI thread through Invoke.
                System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
                this.Invoke(new MethodInvoker(System.Windows.Forms.Application.Exit));
            }

        }
        /// <summary>
        /// Draws the source into a new 32-bit premultiplied bitmap of the same size but five pixels
        /// less drawn height; e.g. a 70×70 icon is drawn into 70×65 and the bottom five rows stay
        /// transparent. The result is a separate bitmap from the cached one. The source must be a
        /// Bitmap, since the as-cast yields null for other Image types and DrawImage then throws.
        /// </summary>
        private Image getImageClone(Image imgSource)
        {

            Bitmap objBitmap = new Bitmap(imgSource.Width, imgSource.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            Graphics objGraphics = Graphics.FromImage(objBitmap);
            objGraphics.DrawImage(imgSource as Bitmap, 0, 0, imgSource.Width, imgSource.Height - 5);
            return (Image)objBitmap;
        }

        /// <summary>
        /// 加载用户功能按钮
        /// </summary>
        /// <returns></returns>
        private Base_BaseModel[] LoadUserBtnItems()
        {
            // The list stays empty for any user type other than Teacher or Student, so the
            // callback then fills nothing and all six upper buttons stay hidden.
            List<Base_BaseModel> modellist = new List<Base_BaseModel>();
            if (UserLoginInfo.CurrentUserType == CurrentUserType.Teacher)
            {
                // Each entry carries a fixed id that also keys the image cache, a display name,
                // the path opened on click, and an icon address built on GgsRoutingServiceUrl.
                Base_BaseModel model3 = new Base_BaseModel();
                model3.id = 801;
                model3.modelType = 9;
                model3.modelName = "班务管理";
                model3.modelPath = "http://203.0.113.10:8090/ggswork/show.jsp";
                model3.modelType = 1;
                model3.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewBWGL.png";
                model3.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model3);

                Base_BaseModel model4 = new Base_BaseModel();
                model4.id = 802;
                model3.modelType = 9;
                model4.modelName = "个人空间";
                model4.modelPath = "http://203.0.113.10:8090/PersonalSpace/login";
                model4.modelType = 1;
                model4.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewGRKJ.png";
                model4.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model4);

                Base_BaseModel model5 = new Base_BaseModel();
                model5.id = 803;
                model5.modelName = "家校联系";
                model3.modelType = 9;
                model5.modelPath = "http://203.0.113.10:8090/ggsnews/show.jsp";
                model5.modelType = 1;
                model5.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewXWGL.png";
                model5.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model5);

                Base_BaseModel model6 = new Base_BaseModel();
                model6 = new Base_BaseModel();
                model6.id = 998;
                model6.modelName = "智能作业本";
                model6.modelPath = "http://homework.example";
                model6.modelType = 1;
                model6.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/zhinengzuoye.png";
                model6.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model6);

            }

            // Students get the same four ids and paths as teachers; only the first entry's name
            // differs.
            if (UserLoginInfo.CurrentUserType == CurrentUserType.Student)
            {
                Base_BaseModel model3 = new Base_BaseModel();
                model3.id = 801;
                model3.modelType = 9;
                model3.modelName = "班务";
                model3.modelPath = "http://203.0.113.10:8090/ggswork/show.jsp";
                model3.modelType = 1;
                model3.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewBWGL.png";
                model3.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model3);

                Base_BaseModel model4 = new Base_BaseModel();
                model4.id = 802;
                model3.modelType = 9;
                model4.modelName = "个人空间";
                model4.modelPath = "http://203.0.113.10:8090/PersonalSpace/login";
                model4.modelType = 1;
                model4.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewGRKJ.png";
                model4.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model4);

                Base_BaseModel model5 = new Base_BaseModel();
                model5.id = 803;
                model5.modelName = "家校联系";
                model3.modelType = 9;
                model5.modelPath = "http://203.0.113.10:8090/ggsnews/show.jsp";
                model5.modelType = 1;
                model5.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewXWGL.png";
                model5.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model5);

                Base_BaseModel model6 = new Base_BaseModel();
                model6 = new Base_BaseModel();
                model6.id = 998;
                model6.modelName = "智能作业本";
                model6.modelPath = "http://homework.example";
                model6.modelType = 1;
                model6.picPath = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/zhinengzuoye.png";
                model6.role = (int)UserLoginInfo.CurrentUserType;
                modellist.Add(model6);

            }

            // Four entries for teachers and students, an empty array otherwise, never null.
            return modellist.ToArray();

        }



        /// <summary>
        /// 合并两个数组
        /// </summary>
        /// <param name="First"></param>
        /// <param name="Second"></param>
        public WebServiceManage.UService.Base_BaseModel[] MergerArray(WebServiceManage.UService.Base_BaseModel[] First, WebServiceManage.UService.Base_BaseModel[] Second)
        {
            // Result length is First.Length + Second.Length with Second placed right after First;
            // e.g. lengths 2 and 3 give 5 slots, Second starting at index 2. A null argument
            // throws.
            WebServiceManage.UService.Base_BaseModel[] result = new WebServiceManage.UService.Base_BaseModel[First.Length + Second.Length];
            First.CopyTo(result, 0);
            Second.CopyTo(result, First.Length);
            return result;
        }






        #region 添加产品
        /// <summary>
        /// Held so AsyncCallbackImplForLoadPImg can call EndInvoke on the same delegate that
        /// LoadUserItems started.
        /// </summary>
        private LoadPImageHandler loadPUserItems;
        public void AsyncCallbackImplForLoadPImg(IAsyncResult ar)
        {
            try
            {
                // A null result from LoadProduct is skipped by the check below, leaving the lower
                // buttons hidden.
                Product[] model = loadPUserItems.EndInvoke(ar);
                if (model != null && model.Length > 0)
                {
                    for (int i = 0; i < model.Length; i++)



                    {
                        Product ub = model[i];
                        // Product ids are shifted by 999 to form the image-cache key; e.g. Id 702
                        // is stored under 1701, apart from the upper strip's ids 801 to 998.
                        // Id.Value throws on a null Id, which ends in the catch.
                        ModelImage mi = UserBaseExHelper.GetModelImage(ub.Id.Value + 999);
                        System.Drawing.Image img;

                        // Whenever ImageUrl is set, the picture is stored again and read back,
                        // with the product Id passed as its version.
                        if (!string.IsNullOrEmpty(ub.ImageUrl))
                        {
                            bool stored = UserBaseExHelper.AddModelImg(ub.Id.Value + 999, ub.ImageUrl, ub.Id.Value);
                            if (stored)
                                img = getImageClone(UserBaseExHelper.GetModelImage(ub.Id.Value + 999).img);
                            else
                                img = Resources.man0;
                        }
                        else
                        {
                            img = Resources.man0;
                        }
                        // Same blocking Invoke as the upper strip, so i and ub still hold this
                        // iteration's values.
                        this.Invoke((MethodInvoker)delegate
                        {
                            this.toolStrip1.Items[i].Text = ub.ProductName;
                            this.toolStrip1.Items[i].Image = img;
                        });
                        // The button's Tag comes from ProvingURL by way of modelPath.
                        Base_BaseModel ubdd = new Base_BaseModel();
                        ubdd.modelName = ub.ProductName;
                        ubdd.picPath = ub.ImageUrl;
                        ubdd.modelPath = ub.ProvingURL;
                        ubdd.id = ub.Id.Value + 999;
                        ubdd.productcode = ub.Id.ToString();
                        AddControlHandler add = new AddControlHandler(addCtl);
                        this.Invoke(add, this.toolStrip1.Items[i], ubdd.modelPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLog.WriteIn("系统异常：" + ex.Message, Config.LogPath, Config.LogFileName);
                // Closed with its window while it loaded: there is nothing to report or restart.
                if (this.IsDisposed)
                    return;
                Util.ShowMessageBox(this, Util.HarMessageBoxType.ConnectionError, "系统异常", "载入用户功能失败，请重新登录", "HS001010");
                System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
                this.Invoke(new MethodInvoker(System.Windows.Forms.Application.Exit));
            }

        }

        private delegate Product[] LoadPImageHandler();

        /// <summary>
        /// Builds one fixed entry whose ProvingURL is empty, so its button is shown and wired but a
        /// click opens nothing; any exception yields null.
        /// </summary>
        private Product[] LoadProduct()
        {
            try
            {
                List<Product> ubd = new List<Product>();
                Product ubdd = new Product();
                ubdd.Id = 702;
                ubdd.ProductName = "新增应用";
                ubdd.ImageUrl = Configtion.ServerConfigModel.GgsRoutingServiceUrl + "/modelImage/NewXZYY.png";
                ubdd.ProvingURL = "";
                ubd.Add(ubdd);
                return ubd.ToArray();






            }
            catch
            {
                return null;
            }

        }

        #endregion



        void alButton_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread and waits for the server call; the key is requested even for
            // buttons whose Tag is empty. success.Value throws if success is null.
            PublicModel bm = Bll.UserInfo.GetClientMenuKey(Common.UserLoginInfo.CurrentUserKey, Common.UserLoginInfo.CurrentSecret);
            if (bm.success.Value)
            {
                ToolStripButton alButton = sender as ToolStripButton;
                // Tag was set by addCtl; an empty path, as on the product entry, ends the click
                // here.
                if (!string.IsNullOrEmpty(alButton.Tag.ToString()))
                {
                    // The session key and the target path are both percent-escaped, so characters
                    // such as & or ? inside them cannot break the query string.
                    string url = string.Format(Common.Config.SsoMenuPath + "ggsClientMenu.aspx?sessionid={0}&gowhere={1}", Uri.EscapeDataString(bm.result.ToString()), Uri.EscapeDataString(alButton.Tag.ToString()));
                    // Starting a URL opens it in the default browser (under Mono, which opens
                    // no address itself, through xdg-open).
                    System.Diagnostics.Process.Start("xdg-open", url);
                }
            }

        }

        /// <summary>
        /// Moving the pointer onto either strip, or one of its buttons, gives that strip keyboard
        /// focus.
        /// </summary>
        private void toolStrip_MouseEnter(object sender, EventArgs e)
        {
            this.toolStrip.Focus();
        }

        private void toolStrip1_MouseEnter(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
        }

        /// <summary>
        /// Attached to tb1 through tb6 of the upper strip.
        /// </summary>
        private void tb1_MouseEnter(object sender, EventArgs e)
        {
            this.toolStrip.Focus();
        }




        /// <summary>
        /// Attached to tsbp1 through tsbp6 of the lower strip.
        /// </summary>
        private void tb2_MouseEnter(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
        }

    }






}
