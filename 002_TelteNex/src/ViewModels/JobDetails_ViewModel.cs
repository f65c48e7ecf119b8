/*
 * Copies one JobDetailsModel into read-only display strings, joining the job and task numbers and
 * reducing the creation date to a short date.
 */
using TelteNex.Models;

namespace TelteNex.ViewModels
{
	public class JobDetails_ViewModel : BaseViewModel
	{
		public JobDetails_ViewModel(JobDetailsModel job)
		{
			// For example JobNumber 12 and TaskNumber 3 give "12/3".
			JobTaskNumber = job.JobNumber + "/" + job.TaskNumber;
			// CreatedDate must have a value or .Value throws; "d" is the current culture's short
			// date pattern, so the time is dropped.
			Date = job.CreatedDate.Value.Date.ToString("d");
			PLAccountName = job.PLAccountName;
			Description = job.Description;
			Status = job.StatusDescription;
			Priority = job.PriorityDescription;
		}

		string _jobTaskNumber;
		public string JobTaskNumber
		{
			get { return _jobTaskNumber; }
			set
			{
				if (_jobTaskNumber != value)
				{
					_jobTaskNumber = value;
					OnPropertyChanged("JobTaskNumber");
				}
			}
		}
		string _date;
		public string Date
		{
			get { return _date; }
			set
			{
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged("Date");
				}
			}
		}
		string _plAccountName;
		public string PLAccountName
		{
			get { return _plAccountName; }
			set
			{
				if (_plAccountName != value)
				{
					_plAccountName = value;
					OnPropertyChanged("PLAccountName");
				}
			}
		}
		string _description;
		public string Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					_description = value;
					OnPropertyChanged("Description");
				}
			}
		}
		string _status;
		public string Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					_status = value;
					OnPropertyChanged("Status");
				}
			}
		}
		string _priority;
		public string Priority
		{
			get { return _priority; }
			set
			{
				if (_priority != value)
				{
					_priority = value;
					OnPropertyChanged("Priority");
				}
			}
		}

	}
}
