/*
 * Groups per-project state: the project data set, drawing forms keyed by a long id, and three
 * flags for whether the drawing list, BOM list and BOM summary list forms are open, which callers
 * set themselves.
 */
using System.Collections.Generic;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public class ProjectContext
    {
        public ProjectDataSet ProjectDataSet;
        /// <summary>
        /// Created empty in the constructor and exposed without a setter, so callers add and remove
        /// forms on this one dictionary instead of replacing it.
        /// </summary>
        private Dictionary<long, DrawingForm> _drawingForms;
        public Dictionary<long, DrawingForm> DrawingForms
        {
            get { return _drawingForms; }
        }

        public ProjectContext()
        {
            _drawingForms = new Dictionary<long, DrawingForm>();
            _isOpenedDrawingListForm = false;
            _isOpenedBOMListForm = false;
            _isOpenedBOMSummaryListForm = false;
        }
        private bool _isOpenedDrawingListForm;

        public bool IsOpenedDrawingListForm
        {
            get { return _isOpenedDrawingListForm; }
            set { _isOpenedDrawingListForm = value; }
        }

        private bool _isOpenedBOMListForm;
        public bool IsOpenedBOMListForm
        {
            get { return _isOpenedBOMListForm; }
            set { _isOpenedBOMListForm = value; }
        }

        private bool _isOpenedBOMSummaryListForm;
        public bool IsOpenedBOMSummaryListForm
        {
            get { return _isOpenedBOMSummaryListForm; }
            set { _isOpenedBOMSummaryListForm = value; }
        }
    }
}
