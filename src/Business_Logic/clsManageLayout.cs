/*
 * Holds the saved layout strings of one form's controls. The first load or save reads every layout
 * stored for the form name into a dictionary, and later loads are served from it. Each save
 * updates that dictionary and also writes the value to the store at once. A control with no saved
 * layout gets an empty string.
 */
using System.Collections.Generic;
using FenlaRo.Data_Logic;

namespace FenlaRo.Business_Logic
{
    public class clsManageLayout
    {
        public string FormName { get; private set; }
        /// <summary>
        /// Null until the first load or save fills it, then kept for the life of the instance.
        /// </summary>
        Dictionary<string, string> layoutList;

        public clsManageLayout(string formName)
        {
            FormName = formName;
        }

        public string LoadLayout(string controlName)
        {
            InitializeLayouts();

            if (layoutList.ContainsKey(controlName))
            {
                return layoutList[controlName];
            }
            return string.Empty;
        }

        public void SaveLayout(string controlName, string settings)
        {
            // Filling the cache first means a save made before any load still keeps the other
            // controls' stored layouts in memory.
            InitializeLayouts();

            if (layoutList.ContainsKey(controlName))
            {
                layoutList[controlName] = settings;
            }
            else
            {
                layoutList.Add(controlName, settings);
            }

            clsDataLayout data = new clsDataLayout();
            data.SaveLayout(FormName, controlName, settings);
        }

        private void InitializeLayouts()
        {
            // Read only once per instance, so layouts written by another instance after that point
            // are not seen here.
            if (layoutList == null)
            {
                clsDataLayout data = new clsDataLayout();
                layoutList = data.LoadLayouts(FormName);
            }
        }
    }
}
