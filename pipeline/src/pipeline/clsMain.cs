/*
 * Makes sure only one copy of the application runs, then opens its main window. Other copies are
 * found by comparing process IDs among processes with the current process name. If one is found, a
 * warning is shown that joins decoded text with the product name, and startup is skipped.
 * Otherwise the interface window gets the product name and version before it runs.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PRIVEDEX.Interface.Windows;
using PRIVEDEX.Generic.Windows.Forms;

namespace pipeline
{

    /// <summary>
    /// Creates and opens the application
    /// </summary>
    public class clsMain
    {

        #region "Constructors"

        /// <summary>
        /// The private constructor keeps the class from being created; it only offers the static
        /// entry point.
        /// </summary>
        private clsMain()
        {
        }

        #endregion

        #region "Procedures"

        /// <summary>
        /// The main entry point to the application
        /// </summary>
        [System.STAThread()]
        private static void Main(string[] arguments)
        {
            Process CurrentProcess;
            Process[] ApplicationInstances;
            PRIVEDEX.Interface.Windows.ApplicationInterface Application;
            PRIVEDEX.Generic.Windows.Forms.ctlMessageBox MessageBox;
            bool ApplicationLock;

            CurrentProcess = Process.GetCurrentProcess();
            // The match is by process name alone, so this list always includes the current process
            // itself.
            ApplicationInstances = Process.GetProcessesByName(CurrentProcess.ProcessName);
            ApplicationLock = false;
            foreach (Process clsApplication in ApplicationInstances)
            {
                // Any entry with a different ID that started earlier counts as another copy. The
                // first one found sets the lock and ends the search.
                if (clsApplication.Id != CurrentProcess.Id && StartedBefore(clsApplication, CurrentProcess))
                {
                    MessageBox = new ctlMessageBox();
                    MessageBox.CTLShowMessage(TextDecoder.Decode("ᒪᓗᓘᓝᓑᓎᓛᒉᓌᓘᓙᓢᒉᓘᓏᒉᑦ") + System.Windows.Forms.Application.ProductName + TextDecoder.Decode("ᒉᓒᓜᒉᓊᓕᓛᓎᓊᓍᓢᒉᓛᓞᓗᓗᓒᓗᓐᒗᒉᓂᓘᓞᒉᓌᓊᓗᓗᓘᓝᒉᓑᓊᓟᓎᒉᒛᒉᓌᓘᓙᓒᓎᓜᒉᓘᓏᒉᓝᓑᓒᓜᒉᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒉᓛᓞᓗᓗᓒᓗᓐᒉᓊᓝᒉᓝᓑᓎᒉᓜᓊᓖᓎᒉᓝᓒᓖᓎᒗᑦ"));
                    ApplicationLock = true;
                    break;
                }
            }
            if (!ApplicationLock)
            {
                Application = new PRIVEDEX.Interface.Windows.ApplicationInterface();
                Application.CTLApplicationName = System.Windows.Forms.Application.ProductName;
                Application.CTLApplicationVersion = System.Windows.Forms.Application.ProductVersion;
                // Run blocks here until the main window closes.
                System.Windows.Forms.Application.Run(Application);
            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Tells whether the other process started before the current one, using the ID to order
        /// processes that started at the same time
        /// </summary>
        private static bool StartedBefore(Process other, Process current)
        {
            try
            {
                return other.StartTime < current.StartTime || (other.StartTime == current.StartTime && other.Id < current.Id);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        #endregion

    }

}
