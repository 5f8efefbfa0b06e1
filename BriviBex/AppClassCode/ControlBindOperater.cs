/*
 * Fills a group-type combo box from a dictionary list that is fetched once and kept in a static
 * cache. On an uncached call, the list is loaded on a thread-pool thread through an asynchronous
 * delegate, and the binding is then posted back to the main form's UI thread. Later calls bind
 * straight from the cache. When a value is given, the item whose Value matches it as a string is
 * selected.
 */
using System.Collections.Generic;
using Models;
using Component.ComboBoxEx;
using BriviBex.Model;
using Bll;

namespace BriviBex.AppClassCode
{
    public class ControlBindOperater
    {
        private delegate void GetGroupTypeHandler(ParmObject po);
        /// <summary>
        /// Holds the delegate of the most recent uncached call and is overwritten by each new one.
        /// </summary>
        private static GetGroupTypeHandler gp;
        public static void BindGroupTypeComboBox(ComboBoxEx dropDownList, string DataTextField, string DataValueField, object selectvalue)//绑定群类型列表
        {

            // An empty list counts as not loaded, so a query that returns no rows is sent again on
            // every call.
            if (dictGroupType != null && dictGroupType.Count > 0)//如果已经查询过则直接显示
            {
                if (selectvalue!=null)//需要指定选中的内容
                {
                    FormBase.BindGroupTypeDorpDownList(dropDownList, dictGroupType);
                    for (int i = 0; i < dropDownList.Items.Count; i++)
                    {
                        ComboBoxItem gt = (ComboBoxItem)dropDownList.Items[i];
                        // Both sides are compared with ToString, so an int 3 matches an item whose
                        // Value is "3"; with no match the selection is left as the binding set it.
                        if (selectvalue.ToString() == gt.Value.ToString())
                        {
                            dropDownList.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else//不需要指定选中的内容
                {
                    FormBase.BindGroupTypeDorpDownList(dropDownList, dictGroupType);
                    dropDownList.Enabled = true;
                }
            }
            else  //未查询过则发送查询请求
            {
                ParmObject po = new ParmObject();
                po.dropDownList = dropDownList;
                po.selectValue = selectvalue;
                gp = new GetGroupTypeHandler(BindGroupTypeList);
                // The delegate runs on a pool thread, where MainForm.InvokeRequired is true, so
                // the query stays off the UI thread.
                gp.BeginInvoke(po, null, null);
            }
        }
        /// <summary>
        /// Shared by all callers; null until the first background query stores its result.
        /// </summary>
        private static List<Models.DataDictionary> dictGroupType = null;
        private static void BindGroupTypeList(ParmObject po)//考虑到异常需另开线程查询
        {
            // Each request passes through here twice: on the worker thread it queries and caches
            // the list, then re-posts itself with the same ParmObject so the else branch binds on
            // the UI thread.
            if (FormBase.MainForm.InvokeRequired)
            {
                dictGroupType = Bll.ChatRoom.GetRoomTypeList();
                FormBase.MainForm.BeginInvoke(new GetGroupTypeHandler(BindGroupTypeList), new object[] { po });
            }
            else
            {
                if (po.selectValue != null)//需要指定选中的内容
                {
                    FormBase.BindGroupTypeDorpDownList(po.dropDownList, dictGroupType);
                    for (int i = 0; i < po.dropDownList.Items.Count; i++)
                    {
                        ComboBoxItem gt = (ComboBoxItem)po.dropDownList.Items[i];
                        if (po.selectValue.ToString() == gt.Value.ToString())

                        {
                            po.dropDownList.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else//不需要指定选中的内容
                {
                    FormBase.BindGroupTypeDorpDownList(po.dropDownList, dictGroupType);
                    // With no value to select, the freshly loaded list starts at its first item.
                    po.dropDownList.SelectedIndex = 0;
                    po.dropDownList.Enabled = true;
                }
            }
        }
    }
}
