/*
 * Holds a client ID and fetches that client's jobs, newest first, returning an empty list when the
 * server cannot be reached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TelteNex;
using TelteNex.Models;
using TelteNex.Models;

namespace TelteNex.ViewModels
{
	public class Jobs_ViewModel : BaseViewModel
	{
		public Jobs_ViewModel(string clientID)
		{
			ClientID = clientID;
		}

		#region Functions

		public async Task<List<JobDetailsModel>> GetJobs(bool showCompleted)
		{
			// When offline, the caller gets an empty list rather than null or an exception.
			var pingStatus = RPMAPI.PingStatus;
			List<JobDetailsModel> jobs = new List<JobDetailsModel>();

			if (pingStatus)
			{
				// Sorted by CreatedDate descending; jobs with no date sort after all dated ones.
				jobs = (await Task.Run(() => RPMAPI.Session.Jobs.GetJobsByClientID(ClientID, showCompleted))).OrderByDescending(j => j.CreatedDate).ToList();
			}

			// Clears IsBusy on both paths, although this class never sets it to true itself.
			IsBusy = false;
			return jobs;
		}

		#endregion

		#region MVVM

		string _clientID;
		public string ClientID
		{
			get { return _clientID; }
			set
			{
				if (_clientID != value)
				{
					_clientID = value;
					OnPropertyChanged("ClientID");
				}
			}
		}

		#endregion
	}

}
