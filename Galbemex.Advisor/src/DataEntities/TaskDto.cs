using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A task template with its activities and time activities.
    /// </summary>
    public sealed class TaskDto
    {
        #region Constructors

        public TaskDto()
        {
            // Both lists start empty, but their public setters allow null.
            Activities = new List<ActivityDto>();
            TimeActivities = new List<TimeActivityDto>();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Task entity.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the checksum based on other properties values. 
        /// Used to control the update conflict.
        /// </summary>
        public string ConcurrencyToken
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the Task.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the code of the Task.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description of the Task.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article number of the Task.
        /// </summary>
        public string ArticleNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Task is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Task inheritis periodentries from parent or not.
        /// </summary>
        public bool InheritCheckpoints
        {
            get;
            set;
        }

        /// <summary>
        /// Task periodicity, values from enum Periodicity
        /// </summary>
        public string Periodicity
        {
            // Enum value carried as text.
            get;
            set;
        }

        /// <summary>
        /// Gets the activities list of the Task entity.
        /// </summary>
        public List<ActivityDto> Activities
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the time activities of the Task entity.
        /// </summary>
        public List<TimeActivityDto> TimeActivities
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the dimension2 of the Task entity.
        /// </summary>
        public DimensionRowDto Dimension2
        {
            // May be null when the payload omits it.
            get;
            set;
        }
        #endregion
    }
}
