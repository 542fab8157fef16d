/*
 * Switches table layouts between a local-window and a remote-window look by resizing columns. Each
 * struct pairs a static LocalWindow method, which collapses a side column to zero width, with a
 * RemoteWindow method, which gives that column a fixed width again. A caller toggles a view by
 * calling one method or the other on the same table. MainAppereance also rearranges the panel in
 * the main table and how many columns its third control spans. All column and control positions
 * are hard-coded indexes, so they must match the order in which the tables were built.
 */
using System.Windows.Forms;

namespace Obmelor
{
    public struct MainAppereance
    {
        /// <summary>
        /// Gives column 0 the full width and collapses column 1. Controls[0] must be a Panel
        /// holding at least two children; otherwise the cast yields null and the next access
        /// throws.
        /// </summary>
        public static void LocalWindow(TableLayoutPanel mainTable, SplitContainer splitter)
        {
            // The indexes are positions in the Controls collections, not table cells. The first
            // child is pinned to the right and the second is stretched between both edges.
            var mainPanelControls  = (mainTable.Controls[0] as Panel).Controls;
            mainPanelControls[0].Anchor =  AnchorStyles.Right;
            mainPanelControls[1].Anchor =  AnchorStyles.Left | AnchorStyles.Right;
            mainTable.ColumnStyles[0].Width = 100;
            mainTable.ColumnStyles[1].Width = 0;
            // With column 1 collapsed, the third control spans one column; RemoteWindow widens it
            // to two.
            mainTable.SetColumnSpan(mainTable.Controls[2], 1);
            (mainTable.Controls[0] as Panel).Dock = DockStyle.Fill;
        }  
        /// <summary>
        /// Splits the table 50 and 50, then pins the panel and its first two children to the left
        /// and top edges.
        /// </summary>
        public static void RemoteWindow(TableLayoutPanel mainTable, SplitContainer splitter)
        {
            mainTable.ColumnStyles[0].Width = 50;
            mainTable.ColumnStyles[1].Width = 50;
            (mainTable.Controls[0] as Panel).Anchor = AnchorStyles.Left;
            (mainTable.Controls[0] as Panel).Controls[0].Anchor = AnchorStyles.Left|AnchorStyles.Top;
            (mainTable.Controls[0] as Panel).Controls[1].Anchor = AnchorStyles.Left|AnchorStyles.Top;
            mainTable.SetColumnSpan(mainTable.Controls[2], 2);
        }
    }
    public struct UsersAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 0;
        }
        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 150;
        }
    }
    public struct IntercomAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[2].Width = 0;
        }
        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[2].Width = 150;
        }
    }
    public struct SpinCodesAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[2].Width = 0;
        }
        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[2].Width = 150;
        }
    }
    public struct InputsAppereance
    {
        /// <summary>
        /// The caller passes the column to collapse, because it differs per table; lastColumn must
        /// be a valid ColumnStyles index or the indexer throws.
        /// </summary>
        public static void LocalWindow(TableLayoutPanel table, int lastColumn)
        {
            table.ColumnStyles[lastColumn].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table, int lastColumn)
        {
            table.ColumnStyles[lastColumn].Width = 150;
        }
    }
    public struct OutputsAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 150;
        }
    }
    public struct AdministrationAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 150;
        }
    }
    public struct LogAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table)
        {
            // Restores 160 rather than the 150 that most of these views use.
            table.ColumnStyles[1].Width = 160;
        }

    }
    public struct TemperatureAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[1].Width = 150;
        }
    }
    public struct TimerAppereance
    {
        public static void LocalWindow(TableLayoutPanel table)
        {
            table.ColumnStyles[2].Width = 0;
        }

        public static void RemoteWindow(TableLayoutPanel table)
        {
            // Restores 200 on column 2, the widest side column among these views.
            table.ColumnStyles[2].Width = 200;
        }
    }
}
