// Stand-in for the RecentFileListLib library (namespace Common), which no package registry serves.
// Only the members RALTERIX calls: the File menu's list of recent files, shown as menu items
// after this separator, with InsertFile, RemoveFile and the MenuClick event.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Common
{
    public class RecentFileList : Separator
    {
        public class MenuClickEventArgs : EventArgs
        {
            public string Filepath { get; private set; }

            public MenuClickEventArgs(string filepath)
            {
                Filepath = filepath;
            }
        }

        public event EventHandler<MenuClickEventArgs> MenuClick;

        public int MaxNumberOfFiles { get; set; } = 9;

        private readonly List<string> files = new List<string>();
        private readonly List<MenuItem> items = new List<MenuItem>();

        public RecentFileList()
        {
            Loaded += (s, e) => ShowFiles();
        }

        public void InsertFile(string filepath)
        {
            files.RemoveAll(f => string.Equals(f, filepath, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, filepath);
            if (files.Count > MaxNumberOfFiles)
            {
                files.RemoveAt(files.Count - 1);
            }
            ShowFiles();
        }

        public void RemoveFile(string filepath)
        {
            files.RemoveAll(f => string.Equals(f, filepath, StringComparison.OrdinalIgnoreCase));
            ShowFiles();
        }

        private void ShowFiles()
        {
            ItemsControl menu = Parent as ItemsControl;
            if (menu == null)
            {
                return;
            }
            foreach (MenuItem item in items)
            {
                menu.Items.Remove(item);
            }
            items.Clear();
            Visibility = files.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
            int index = menu.Items.IndexOf(this) + 1;
            for (int i = 0; i < files.Count; i++)
            {
                string filepath = files[i];
                MenuItem item = new MenuItem { Header = "_" + (i + 1) + " " + filepath, ToolTip = filepath };
                item.Click += (s, e) => MenuClick?.Invoke(this, new MenuClickEventArgs(filepath));
                menu.Items.Insert(index + i, item);
                items.Add(item);
            }
        }
    }
}
