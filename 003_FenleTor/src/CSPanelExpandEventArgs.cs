using System;

namespace FenleTor
{
    public class CSPanelExpandEventArgs : EventArgs
    {
        public CSPanelExpandEventArgs(bool expanded)
        {
            PanelExpanded = expanded;
        }

        public bool PanelExpanded { get; private set; }
    }
}
