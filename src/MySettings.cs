/*
 * Hands out one shared, synchronized settings object and saves it when the application shuts down.
 * The first read of Default, whether direct or through MySettingsProperty.Settings, attaches
 * AutoSaveSettings to MyProject.Application.Shutdown. From then on, every exit saves the settings
 * if SaveMySettingsOnExit is set.
 */
using System.Diagnostics;

namespace INT_Enjoy.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Set once, after the shutdown handler is attached; it is never reset.
        /// </summary>
        private static bool addedHandler;
        private static object addedHandlerLockObject = new object();
        /// <summary>
        /// Synchronized wraps the single instance so concurrent reads and writes of settings go
        /// through one lock.
        /// </summary>
        private static MySettings defaultInstance = (MySettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                // This goes back through MySettingsProperty.Settings, which returns Default, so
                // the handler check there is already satisfied.
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                // Checked once without the lock so later reads skip locking, and again inside it
                // so two threads that both pass here subscribe only once; a second subscription
                // would save twice on exit.
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }
}
namespace INT_Enjoy.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [DebuggerNonUserCode()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                // Every read goes through Default, so the first use of Settings is what arms the
                // save on shutdown.
                return MySettings.Default;
            }
        }
    }
}
