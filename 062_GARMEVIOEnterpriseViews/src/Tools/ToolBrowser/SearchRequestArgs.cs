/*
 * Carries the search filters built by the search control to SearchRequested handlers; they are set
 * once, at construction.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    public class SearchRequestArgs: EventArgs
    {
        public ToolBrowserCriteria Criteria { get; private set; }
        public SearchRequestArgs(ToolBrowserCriteria criteria)
        {
            this.Criteria = criteria;
        }
    }
}
