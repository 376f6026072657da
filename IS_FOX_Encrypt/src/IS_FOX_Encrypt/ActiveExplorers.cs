/*
 * Tracks open Outlook explorer windows by wrapping each one in an ExplorerWrapper and storing it
 * in a dictionary keyed by the wrapper's hash code. Visibility changes go to every tracked
 * wrapper, and each wrapper is dropped from the dictionary when its closed event fires. The
 * constructor and Add log exceptions instead of throwing.
 */
namespace IS_FOX_Encrypt
{
    using System;
    using System.Collections.Generic;
    using A;
    using ElreBex.Encrypt;
    using LogHelper = IS_FOX_Encrypt.Logger;

    public class ActiveExplorers
    {
        private Dictionary<int, ExplorerWrapper> _explorers;

        public ActiveExplorers()
        {
            try
            {
                this._explorers = new Dictionary<int, ExplorerWrapper>(A.EOE.A(988));
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
            }
        }

        public void SetVisibility(bool visible)
        {
            foreach (int i in this._explorers.Keys)
            {
                this._explorers[i].SetVisibility(visible);
            }
        }

        public void Add(Microsoft.Office.Interop.Outlook.Explorer explorer)
        {
            try
            {
                ExplorerWrapper newExplorerWrapper = new ExplorerWrapper(explorer);

                newExplorerWrapper.MyExplorerWrapperClosed += new EventHandler(this.ExplorerWrapper_ExplorerWrapperClosed);
                // The key is the wrapper's own hash code, which the closed handler uses to find
                // and remove it; a duplicate key throws, and the catch logs it.
                this._explorers.Add(newExplorerWrapper.GetHashCode(), newExplorerWrapper);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.ToString());
            }
        }

        private void ExplorerWrapper_ExplorerWrapperClosed(object sender, EventArgs e)
        {
            // The closed event's sender is the wrapper being removed, so it is cast back to reach
            // its key.
            ExplorerWrapper closedWrapper = (ExplorerWrapper)sender;
            this._explorers.Remove(closedWrapper.GetHashCode());
        }
    }
}
