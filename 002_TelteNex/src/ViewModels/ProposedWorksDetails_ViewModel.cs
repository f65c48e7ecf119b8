using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Models;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
    /// <summary>
    /// View Model for one proposed work as the client sees it: its figures, the votes, the
    /// client's vote and payment towards it.
    /// </summary>
    public class ProposedWorksDetails_ViewModel : BaseViewModel
    {
        #region Private Members

        private ClientProposedWorkSummary _pwDetails;
        private string _clientAccNo;

        #endregion

        #region Constructors

        public ProposedWorksDetails_ViewModel(ClientProposedWorkSummary proposedWork, string clientAccNo)
        {
            PwDetails = proposedWork;
            ClientAccNo = clientAccNo;

            VoteForCommand = new Command(() => Vote(true));
            VoteAgainstCommand = new Command(() => Vote(false));
            MakePaymentCommand = new Command(MakePayment);
        }

        #endregion

        #region Commands

        public ICommand VoteForCommand { get; protected set; }

        public ICommand VoteAgainstCommand { get; protected set; }

        public ICommand MakePaymentCommand { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the client's vote, then reloads the work so the details show the new tallies and
        /// vote.
        /// </summary>
        private async void Vote(bool vote)
        {
            IsBusy = true;
            BusyMessage = "Sending Vote";

            try
            {
                if (await Task.Run(() => RPMAPI.PingStatus))
                {
                    UserLogging.LogUserAction(GlobalEnums.WebLogType.PWVote, new Guid(PwDetails.ClientID), "Proposed Work: " + PwDetails.ProposedWorkNo + (vote ? " For" : " Against"));

                    var result = await Task.Run(() => RPMAPI.Session.ProposedWorks.VoteProposedWork(PwDetails.ClientID, PwDetails.ProposedWorkID, AppSession.UserID, vote));

                    if (result == true)
                    {
                        var works = await Task.Run(() => RPMAPI.Session.ProposedWorks.GetClientProposedWorks(PwDetails.ClientID, AppSession.UserID, false));
                        PwDetails = works.FirstOrDefault(x => string.Equals(x.ProposedWorkID, PwDetails.ProposedWorkID, StringComparison.OrdinalIgnoreCase)) ?? PwDetails;
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert("Vote", "Unable to record your vote at this time.", "OK");
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to connect to server. Please check your connection and try again later.", "Close");
                }
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Connection Issue", "Unable to send your vote to the server. Please check your connection and try again later.", "Close");
            }

            IsBusy = false;
        }

        /// <summary>
        /// Asks the page to open the payment for the amount outstanding, where the work allows
        /// payments and something is outstanding.
        /// </summary>
        private void MakePayment()
        {
            if (CanMakePayment)
                MessagingCenter.Send(this, "MakePayment");
        }

        #endregion

        #region Properties

        /// <summary>
        /// The proposed work; every figure below is read from it
        /// </summary>
        public ClientProposedWorkSummary PwDetails
        {
            get { return _pwDetails; }
            set
            {
                if (_pwDetails != value)
                {
                    _pwDetails = value;
                    // An empty name refreshes every binding, since all the figures follow the work.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Client Account Number
        /// </summary>
        public string ClientAccNo
        {
            get { return _clientAccNo; }
            set
            {
                if (_clientAccNo != value)
                {
                    _clientAccNo = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Name => PwDetails.Name;
        public string Description => PwDetails.Description;
        public string Status => PwDetails.Status;
        public string TargetAmount => Converter.Currency(PwDetails.TargetAmount);
        public string AchievedAmount => Converter.Currency(PwDetails.AchievedAmount);

        /// <summary>
        /// The client's share of the cost, as a fraction and a percentage
        /// </summary>
        public string ClientShare => $"{PwDetails.NumeratorClientShare}/{PwDetails.DenominatorClientShare} ({PwDetails.PercentageClientShare:0.####}%)";

        public string AmountDue => Converter.Currency(PwDetails.AmountDue);

        /// <summary>
        /// The amount outstanding as plain number text, which the page reads with
        /// Convert.ToDecimal
        /// </summary>
        public string AmountOutstanding => ((decimal)(PwDetails.AmountOutstanding ?? 0)).ToString("0.00");

        public int VotingFor => PwDetails.VotingFor ?? 0;
        public int VotingAgainst => PwDetails.VotingAgainst ?? 0;

        /// <summary>
        /// Votes received out of the properties that can vote
        /// </summary>
        public string VotesReceived => $"{PwDetails.TotalVoteReceived ?? 0} of {PwDetails.VotingProperties ?? 0}";

        /// <summary>
        /// The client's own vote
        /// </summary>
        public string ClientVote => PwDetails.Vote == true ? "For" : PwDetails.Vote == false ? "Against" : "Not voted";

        /// <summary>
        /// True where the work allows payments and something is outstanding
        /// </summary>
        public bool CanMakePayment => PwDetails.AllowPayments == true && PwDetails.AmountOutstanding > 0;

        #endregion
    }
}
