/*
 * Declares the paging callback delegate, which receives only an EventArgs.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common;

namespace Com.Obvivio.PubSystem.Common.Controls.Multipage
{
    public delegate void EventPagingHandler(EventArgs e);
}
