/*
 * Holds the version string shown in the main window's title.
 */
using System;
using System.Windows;

namespace LevelEditor
{
    public class Version
    {
        public static string s_version = "1.0.5";
    }
}
