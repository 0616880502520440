/*
 * One payment line, holding a subject code, a subject, an amount and a remark, that tells
 * listeners of every property set. Each setter assigns its backing field before it raises
 * PropertyChanged, so a handler that reads the property sees the new value. A change is raised
 * even when the same value is assigned again.
 */
using System.ComponentModel;

namespace TorsaZo.Data
{
    public class PaymentListInfo : INotifyPropertyChanged
    {
		private string _subjectcode = "";
		public string SubjectCode
		{
			get => _subjectcode;
			set
			{
				_subjectcode = value;
				OnPropertyChanged("SubjectCode");
			}
		}

		private string _subject = "";
		public string Subject
		{
			get => _subject;
			set
			{
				_subject = value;
				OnPropertyChanged("Subject");
			}
		}

		/// <summary>
		/// Nullable, so a line can exist with no amount entered. It starts null, while the strings
		/// start empty.
		/// </summary>
		private decimal? _amount;
		public decimal? Amount
		{
			get => _amount;
			set
			{
				_amount = value;
				OnPropertyChanged("Amount");
			}
		}

		private string _remark = "";
		public string Remark
		{
			get => _remark;
			set
			{
				_remark = value;
				OnPropertyChanged("Remark");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string name)
		{
			// The null-conditional call skips the event when no handler is subscribed.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

	}
}
