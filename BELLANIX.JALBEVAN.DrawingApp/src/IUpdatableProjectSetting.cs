/*
 * Contract for components that refresh themselves from a project row's settings.
 */
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public interface IUpdatableProjectSetting
    {
        void ApplyProjectSetting(ProjectDataSet.ProjectRow projectRow);
    }
}
