/*
 * Describes the progress of one data source for display: its DataSourceStatus, image, title and
 * subtitle, and flags that mark it as active, skipped or unavailable, or completed.
 */
using Obvevan.Enums;
using Obvevan.Model;

namespace Obvevan.Model
{
    public class DataSourceProgress
    {
        public DataSourceProgress()
        {
        }
        public DataSourceStatus Status { get; set; }
        public string Image { get; set; }
        public bool IsActiveDatSource { get; set; }
        public bool IsSkippedOrUnAvailable { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public bool IsCompleted { get; set; }

    }
}
