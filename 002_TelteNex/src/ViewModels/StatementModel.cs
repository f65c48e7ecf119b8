/*
 * Holds invoice data for display. StatementModel itself has no members, and its nested Invoice
 * carries one invoice's identifier, nullable amount, balance, number and date, plus a free-text
 * description. ShowAmount and ShowBalance turn the nullable amounts into currency text through
 * Converter.Currency.
 */
using System;
using TelteNex.Global_Classes;
using TelteNex.Helper_Classes;
using TelteNex.Models;
using TelteNex;
using Xamarin.Forms;

namespace TelteNex.ViewModels
{
    public class StatementModel
    {
		#region Constructors
		public StatementModel() { }
		
		#endregion



		#region Nested Classes
		
        public class Invoice
        {
	        public Invoice()
	        {
		        
	        }
	        private string _gPLCTFID;
	        private double? _amount;
	        private double? _balance;
	        private int? _invoiceNo;
	        private DateTimeOffset? _transactionDate;

	        public string GPLCTFID
	        {
		        get { return _gPLCTFID; }
		        set { _gPLCTFID = value; }
	        }
	        public double? Amount
	        {
		        get { return _amount; }
		        set { _amount = value; }
	        }
	        public double? Balance
	        {
		        get { return _balance; }
		        set { _balance = value; }
	        }
	        public int? InvoiceNo
	        {
		        get { return _invoiceNo; }
		        set { _invoiceNo = value; }
	        }
	        public DateTimeOffset? TransactionDate
	        {
		        get { return _transactionDate; }
		        set { _transactionDate = value; }
	        }
	        /// <summary>
	        /// Computed on every read from the current field. Invoice raises no change
	        /// notifications, so a binding is not told to refresh ShowAmount or ShowBalance when
	        /// Amount or Balance is set.
	        /// </summary>
	        public string ShowAmount
			{
				get { return Converter.Currency(_amount); }
			}
	        public string ShowBalance
			{
				get { return Converter.Currency(_balance); }
			}

	        public string Description { get; set; }
		}
		#endregion


	}
}
