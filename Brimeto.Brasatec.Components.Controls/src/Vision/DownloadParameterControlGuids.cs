/*
 * Edits a download parameter's set of Guids through a multi-select list box. The base class's Init
 * calls OnAfterParameterAssigned, which lists the parameter's DownloadedGuids and preselects those
 * already in its Guids. GetDownloadParameter calls OnBeforeParameterReturned, which replaces Guids
 * with the current selection. Both casts require the assigned parameter to implement
 * IDownloadParameterGuids.
 */
using System;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Vision.Download;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Class DownloadParameterControlGuids.
    /// </summary>
    internal partial class DownloadParameterControlGuids : DownloadParameterControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadParameterControlGuids" /> class.
        /// </summary>
        public DownloadParameterControlGuids()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [after parameter assigned].
        /// </summary>
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            IDownloadParameterGuids parameter = (IDownloadParameterGuids)DownloadParameter;

            listBoxGuids.Items.Clear();
            foreach (Guid guid in parameter.DownloadedGuids)
            {
                listBoxGuids.Items.Add(guid);
            }
            listBoxGuids.SelectedIndices.Clear();
            int index;
            // Guids not among the downloaded ones get index -1 and are skipped, so the next return
            // drops them from the parameter.
            foreach (Guid guid in parameter.Guids)
            {
                index = listBoxGuids.Items.IndexOf(guid);
                if (index > -1)
                {
                    listBoxGuids.SelectedIndices.Add(index);
                }
            }
        }

        /// <summary>
        /// Called when [before parameter returned].
        /// </summary>
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            IDownloadParameterGuids parameter = (IDownloadParameterGuids)DownloadParameter;
            // Clearing first makes Guids match the selection exactly; with nothing selected it
            // ends up empty.
            parameter.Guids.Clear();
            foreach (Guid guid in listBoxGuids.SelectedItems)
            {
                parameter.Guids.Add(guid);
            }
        }
    }
}
