using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace CopyScreen.Tests
{
    /// <summary>
    /// Base of every fixture: keeps the program's registry key and the Run key as they were, and
    /// points Global.g_FilePlace at a folder of the test's own.
    /// </summary>
    public class Fixture
    {
        public const string SettingsKey = @"HKEY_CURRENT_USER\Software\VelreNor\CopyScreen";
        public const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        Dictionary<string, Dictionary<string, object>> mSaved;
        string mFilePlace;
        protected string TempDir;

        [SetUp]
        public void KeepState()
        {
            // A fresh Mono registry has no Run key; stubs/desktop.sh makes it the same way.
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"),
                ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
            mSaved = new Dictionary<string, Dictionary<string, object>>();
            foreach (string sub in new[] { @"Software\VelreNor\CopyScreen", RunKey })
            {
                var values = new Dictionary<string, object>();
                using (var key = Registry.CurrentUser.CreateSubKey(sub))
                    foreach (string name in key.GetValueNames())
                        values[name] = key.GetValue(name);
                mSaved[sub] = values;
            }
            mFilePlace = Global.g_FilePlace;
            TempDir = Path.Combine(Path.GetTempPath(), "CopyScreenTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TempDir);
            Global.g_FilePlace = TempDir + Path.DirectorySeparatorChar;
        }

        [TearDown]
        public void RestoreState()
        {
            foreach (var saved in mSaved)
                using (var key = Registry.CurrentUser.CreateSubKey(saved.Key))
                {
                    foreach (string name in key.GetValueNames())
                        if (!saved.Value.ContainsKey(name))
                            key.DeleteValue(name);
                    foreach (var value in saved.Value)
                        key.SetValue(value.Key, value.Value);
                }
            Global.g_FilePlace = mFilePlace;
            Directory.Delete(TempDir, true);
        }

        /// <summary>
        /// Calls a handler or method as the program does, private ones included.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Presses the left button at from, moves to to and releases it there, through the form's
        /// handlers named prefix + Down, Move and Up.
        /// </summary>
        public static void Drag(object form, string prefix, Point from, Point to)
        {
            Call(form, prefix + "Down", form, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Call(form, prefix + "Move", form, new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Call(form, prefix + "Up", form, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        public static Bitmap Filled(int width, int height, Color color)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }
    }
}
