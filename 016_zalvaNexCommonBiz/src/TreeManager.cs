/*
 * Builds comma-separated lists of the SysItemCode values from the nodes of a tree list.
 * getDescendant walks a node and its whole subtree depth first, collecting codes in the shared
 * field tmp01, while getChilds collects only the direct children. Each code is followed by a
 * comma, so results end with a trailing comma.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Action;
using DevExpress.XtraEditors;
namespace zalvaNex.Common.Biz
{
    public class TreeManager
    {
        /// <summary>
        /// Accumulator shared between getDescendant and the recursive helper; getDescendant resets
        /// it each call before the walk.
        /// </summary>
        string tmp01 = "";

        /// <summary>
        /// Appends each child, then that child's own subtree, before moving on, giving pre-order.
        /// </summary>
        private void getDescendantRecursively(TreeListNode node)
        {
            try
            {
                foreach (TreeListNode subNode in node.Nodes)
                {
                    tmp01 += subNode.GetValue("SysItemCode").ToString() + ",";
                    if (subNode.Nodes.Count > 0)
                        getDescendantRecursively(subNode);
                }
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
           
        }

        public string getDescendant(TreeListNode node)
        {
            try
            {
                // The starting node is listed first. Example: A with children B (which has child
                // C) and D gives "A,B,C,D,".
                tmp01 = node.GetValue("SysItemCode").ToString() + ",";

                getDescendantRecursively(node);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tmp01;
        }

        /// <summary>
        /// 取某一parentNode底下的 Node (1層)
        /// 作用 : 
        /// 1.列表交易(採購入庫,採購退貨,銷貨單,銷貨退貨) => 呈現子Items 
        /// 2.entry_goods_bill  可用下拉選項: 備註 / 部門
        /// </summary>
        /// <param name="node"></param>
        public string getChilds(TreeListNode node)
        {
            // With no child nodes this stays empty and "" is returned; for the A tree above the
            // result is "B,D,".
            string ary="";
            try
            {
                foreach (TreeListNode subNode in node.Nodes)
                {
                    ary += subNode.GetValue("SysItemCode").ToString() + ",";
                 
                }
                               
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ary;
        }
    }
}
