/*
 * A scrolling list control whose items are ListItemEx controls stacked top to bottom in the
 * pnlFlow panel, with single, Ctrl, Shift and sticky selection driven by clicks. Add wires each
 * item's mouse and key events to the same handlers as the control itself. The key handlers record
 * the Ctrl and Shift state, and the click handler reads it to decide how a click changes the
 * selection. Shift ranges run from an anchor index that plain and Ctrl clicks set. Remove,
 * RemoveAt and Clear take items out of the panel and dispose them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MyFileFinder.Net
{
    public partial class ListViewEx : System.Windows.Forms.UserControl
    {
        public ListViewEx()
        {
            InitializeComponent();
        }

        protected bool bMultiSelect = true;
        public bool MultiSelect
        {
            set
            {
                bMultiSelect = value;
                // Turning multi-select off keeps only the active item selected if that control is
                // a ListItemStandardView; otherwise the current selection is left as it is.
                if (!bMultiSelect && ActiveControl is ListItemStandardView)
                    SelectItem((ListItemStandardView)ActiveControl);
            }
            get { return bMultiSelect; }
        }

        protected bool bStickySelection;
        /// <summary>
        /// When true, a plain click toggles the item as a Ctrl-click does, so a selection builds up
        /// without holding a key.
        /// </summary>
        protected bool StickySelection
        {
            set { bStickySelection = value; }
            get { return bStickySelection; }
        }

        /// <summary>
        /// Items must be added here rather than through Items, because only this method hooks the
        /// item's events and sets its width.
        /// </summary>
        public void Add(ListItemEx lstItem)
        {
            pnlFlow.Controls.Add(lstItem);
            lstItem.MouseClick += new MouseEventHandler(ListViewEx_MouseClick);
            lstItem.KeyDown += new KeyEventHandler(ListViewEx_KeyDown);
            lstItem.KeyUp += new KeyEventHandler(ListViewEx_KeyUp);
            // Items are 24 pixels narrower than the panel, so a 389-wide panel gives 365-wide
            // items; pnlFlow_SizeChanged keeps this true after a resize.
            lstItem.Width = pnlFlow.Width - 24;
        }

        /// <summary>
        /// Removed items are disposed, which frees their window handles.
        /// </summary>
        public void Remove(ListItemEx lstItem)
        {
            pnlFlow.Controls.Remove(lstItem);
            lstItem.Dispose();
        }

        public void RemoveAt(int index)
        {
            Control crl = pnlFlow.Controls[index];
            pnlFlow.Controls.RemoveAt(index);
            crl.Dispose();
        }   

        public void Clear()
        {
            // The children are copied first because Clear empties the collection, after which they
            // could no longer be reached to be disposed.
            Control[] crls = new Control[pnlFlow.Controls.Count];
            pnlFlow.Controls.CopyTo(crls, 0);
            pnlFlow.Controls.Clear();
            foreach (Control crl in crls)
                crl.Dispose();
        }

        /// <summary>
        /// This is the live panel collection; changes made through it skip the event wiring in Add
        /// and the disposal in Remove.
        /// </summary>
        public Control.ControlCollection Items
        {
            get { return pnlFlow.Controls; }
        }

        public List<Control> SelectedItems
        {
            get
            {
                List<Control> lstItems = new List<Control>();
                for (int i = 0; i < pnlFlow.Controls.Count; ++i)
                {
                    // Every child is cast to ListItemEx, so the panel must hold only such items.
                    ListItemEx lstItem = (ListItemEx)pnlFlow.Controls[i];
                    if (lstItem.Selected)
                        lstItems.Add(pnlFlow.Controls[i]);
                }

                return lstItems;
            }
        }

        private void pnlFlow_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control crl in pnlFlow.Controls)
            {
                crl.Width = pnlFlow.Width - 24;
            }
        }

        private void SelectItem(ListItemEx lstItem)
        {
            foreach (Control crl in pnlFlow.Controls)
            {
                if (crl is ListItemEx)
                {
                    ListItemEx lstItemEx = (ListItemEx)crl;
                    if (lstItemEx != lstItem)
                        lstItemEx.Selected = false;
                }
            }
            lstItem.Selected = true;
        }

        /// <summary>
        /// Meant for a control inside an item: the click is handled as if it were on the parent,
        /// which also takes the focus; a parent that is not a ListItemEx is ignored by the click
        /// handler.
        /// </summary>
        public void CustomMouseClick(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            Control parent = control.Parent;
            parent.Select();
            ListViewEx_MouseClick(parent, e);
        }

        /// <summary>
        /// This is the panel index of the last plain or Ctrl click, the fixed end of a Shift range;
        /// it is -1 until the first such click.
        /// </summary>
        int iInitialShiftIndex = -1;
        private void ListViewEx_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender is ListItemEx)
            {
                ListItemEx lstItem = (ListItemEx)sender;

                if (bMultiSelect)
                {
                    // Ctrl takes precedence over Shift when both are held.
                    if (bActivateMultiSelect_Ctrl || bStickySelection)
                    {
                        lstItem.Selected = !lstItem.Selected;
                        // The anchor is the clicked item's position in the panel.
                        iInitialShiftIndex = pnlFlow.Controls.IndexOf(lstItem);
                    }
                    else if (bActivateMultiSelect_Shift)
                    {
                        // The range is of panel positions.
                        int iMinIndex = Math.Min(iInitialShiftIndex, pnlFlow.Controls.IndexOf(lstItem));
                        int iMaxIndex = Math.Max(iInitialShiftIndex, pnlFlow.Controls.IndexOf(lstItem));

                        // For example, with anchor 2, a Shift-click on index 5 selects 2 to 5 and
                        // clears all others; with the anchor still at -1, the range is 0 to 5. The
                        // anchor is not moved, so the next Shift-click measures from the same
                        // item.
                        for (int i = 0; i < pnlFlow.Controls.Count; i++)
                        {
                            if (i >= iMinIndex && i <= iMaxIndex)
                                ((ListItemEx)pnlFlow.Controls[i]).Selected = true;
                            else
                                ((ListItemEx)pnlFlow.Controls[i]).Selected = false;
                        }
                    }
                    else
                    {
                        SelectItem(lstItem);
                        iInitialShiftIndex = pnlFlow.Controls.IndexOf(lstItem);
                    }
                }
                else
                {
                    // Single-select clicks do not move the anchor.
                    SelectItem(lstItem);
                }
            }
        }

        bool bActivateMultiSelect_Shift;
        bool bActivateMultiSelect_Ctrl;
        /// <summary>
        /// KeyDown and KeyUp both overwrite the two flags from the event's modifier state, so a
        /// click uses whatever the last key event reported.
        /// </summary>
        private void ListViewEx_KeyDown(object sender, KeyEventArgs e)
        {
            bActivateMultiSelect_Shift = e.Shift;
            bActivateMultiSelect_Ctrl = e.Control;
        }

        private void ListViewEx_KeyUp(object sender, KeyEventArgs e)
        {
            bActivateMultiSelect_Shift = e.Shift;
            bActivateMultiSelect_Ctrl = e.Control;
        }

        /// <summary>
        /// A single dialog instance is created with the control and shown again on each
        /// SelectFilter call.
        /// </summary>
        frmSelectFilter frmFilterSelection = new frmSelectFilter();
        public void SelectAll()
        {
            // These methods work on every kind of item: they need only Selected and Filename.
            for (int i = 0; i < pnlFlow.Controls.Count; i++)
                ((ListItemEx)pnlFlow.Controls[i]).Selected = true;
        }

        public void SelectNone()
        {
            for (int i = 0; i < pnlFlow.Controls.Count; i++)
                ((ListItemEx)pnlFlow.Controls[i]).Selected = false;
        }

        public void InvertSelection()
        {
            for (int i = 0; i < pnlFlow.Controls.Count; i++)
            {
                ListItemEx lstItem = (ListItemEx)pnlFlow.Controls[i];
                lstItem.Selected = !lstItem.Selected;
            }
        }

        public void SelectFilter(string strWildcard)
        {
            if (frmFilterSelection.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < pnlFlow.Controls.Count; i++)
                {
                    // Each item must be a ListItemFileView; the whole selection is replaced, with
                    // matching items selected and all others cleared.
                    ListItemFileView lstItem = (ListItemFileView)pnlFlow.Controls[i];
                    lstItem.Selected = StringUtils.Match(lstItem.Filename, frmFilterSelection.Filter, true);
                }
            }
        }
    }

}
