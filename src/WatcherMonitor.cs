/*
 * Turns file-system events under a chosen folder into rows in the main form's log list. Watch
 * builds a watcher and keeps the form in FM; Created, Changed and Deleted events pass through
 * OnProcess to a per-type handler, while Renamed goes straight to OnRenamed. Each handler compares
 * the form's comboBox1 text with its own type or "所有事件" and, on a match, Add2List appends a
 * timestamped, coloured row, updates COUNT and calls FM.Alert. Clear disposes the current watcher.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace iWatch
{
    public static class WatcherMonitor
    {
        private static FileSystemWatcher Watcher = new FileSystemWatcher();
        /// <summary>
        /// Set only by Watch, and the handlers that read it are attached only there, so events
        /// reach the form only after Watch has run.
        /// </summary>
        private static FrmMain FM;
        public static void Watch(FrmMain Form, string Path, string Filter)
        {
            // Each call replaces the field with a fresh watcher, so Clear acts only on the most
            // recent one.
            Watcher = new FileSystemWatcher();
            FM = Form;
            Watcher.Path = Path;
            // Raises the callbacks on the form's UI thread, which Add2List needs because it
            // updates ListView and label controls.
            Watcher.SynchronizingObject = Form;
            Watcher.Filter = Filter;
            Watcher.Changed += new FileSystemEventHandler(OnProcess);
            Watcher.Created += new FileSystemEventHandler(OnProcess);
            Watcher.Deleted += new FileSystemEventHandler(OnProcess);
            Watcher.Renamed += new RenamedEventHandler(OnRenamed);
            Watcher.EnableRaisingEvents = true;
            Watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.LastAccess | NotifyFilters.CreationTime | NotifyFilters.Security | NotifyFilters.DirectoryName;
            Watcher.IncludeSubdirectories = true;
        }
        public static void Clear()
        {
            Watcher.Dispose();
        }
        private static void Add2List(string Style, string ActiveFile)
        {
            ListViewItem LV = new ListViewItem();
            LV.Text = DateTime.Now.ToString("HH:mm:ss");
            LV.SubItems.Add(Style);
            switch (Style)
            {
                case "创建":
                    LV.ForeColor = System.Drawing.Color.DarkOliveGreen;
                    break;
                case "改变":
                    LV.ForeColor = System.Drawing.Color.DarkOrange;
                    break;
                case "删除":
                    LV.ForeColor = System.Drawing.Color.DarkRed;
                    break;
                case "重命名":
                    LV.ForeColor = System.Drawing.Color.DarkBlue;
                    break;
            }
            LV.SubItems.Add(ActiveFile);
            FM.listView2.Items.Add(LV);
            // The new row is always the last item, so this scrolls the list to keep the newest
            // event in view.
            FM.listView2.Items[FM.listView2.Items.Count - 1].EnsureVisible();
            FM.COUNT.Text = FM.listView2.Items.Count.ToString();
            FM.Alert(Style, ActiveFile);
        }
        /// <summary>
        /// Only the branch that matches the event's ChangeType runs.
        /// </summary>
        private static void OnProcess(object source, FileSystemEventArgs e)
        {
            if (e.ChangeType == WatcherChangeTypes.Created)
            {
                OnCreated(source, e);
            }
            if (e.ChangeType == WatcherChangeTypes.Changed)
            {
                OnChanged(source, e);
            }
            if (e.ChangeType == WatcherChangeTypes.Deleted)
            {
                OnDeleted(source, e);
            }
        }
        private static void OnCreated(object source, FileSystemEventArgs e)
        {
            if (FM.comboBox1.Text == "所有事件" || FM.comboBox1.Text == "创建")
            {
                Add2List("创建", e.FullPath);
            }
        }
        private static void OnChanged(object source, FileSystemEventArgs e)
        {
            if (FM.comboBox1.Text == "所有事件" || FM.comboBox1.Text == "改变")
            {
                Add2List("改变", e.FullPath);
            }
        }
        private static void OnDeleted(object source, FileSystemEventArgs e)
        {
            if (FM.comboBox1.Text == "所有事件" || FM.comboBox1.Text == "删除")
            {
                Add2List("删除", e.FullPath);
            }
        }
        private static void OnRenamed(object source, RenamedEventArgs e)
        {
            if (FM.comboBox1.Text == "所有事件" || FM.comboBox1.Text == "重命名")
            {
                // For a rename, FullPath is the new name of the item.
                Add2List("重命名", e.FullPath);
            }
        }
    }
}
