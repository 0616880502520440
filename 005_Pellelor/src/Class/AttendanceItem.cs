/*
 * Represents one person's attendance totals: an Id, a WorkId and a user name. It also holds
 * decimal amounts for lateness, absence, several kinds of leave and overtime, and decimal keeps
 * fractional values exact.
 */
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;

namespace Pellelor.Class
{
    public class AttendanceItem
    {
        public int Id { get; set; }

        public int WorkId { get; set; }

        public string UserName { get; set; }
        public decimal Late { get; set; }

        public decimal Leave { get; set; }

        public decimal Quit { get; set; }

        public decimal Holiday { get; set; }

        public decimal Absence { get; set; }

        public decimal CasualLeave { get; set; }   //事假

        public decimal SickLeave { get; set; }          //病假

        public decimal AnnualLeave { get; set; }         //年假

        public decimal MarriageLeave { get; set; }             //婚假

        public decimal MaternalLeave { get; set; }            //产假

        public decimal ParentalLeave { get; set; }             //陪产假

        public decimal BereavementLeave { get; set; }         //丧假

        public decimal OverTime { get; set; }      // 加班

        /// <summary>
        /// Sets every property explicitly, so a new row has UserName as an empty string rather than
        /// null and every amount at 0.0m. An unedited row therefore never holds a null name when
        /// FindByUserName compares it.
        /// </summary>
        public AttendanceItem()
        {
            Id = 0;
            WorkId = 0;
            UserName = "";
            Late = 0.0m;
            Leave = 0.0m;
            Quit = 0.0m;
            Holiday = 0.0m;
            Absence = 0.0m;
            CasualLeave = 0.0m;
            SickLeave = 0.0m;
            AnnualLeave = 0.0m;
            MarriageLeave = 0.0m;
            MaternalLeave = 0.0m;
            ParentalLeave = 0.0m;
            BereavementLeave = 0.0m;
            OverTime = 0.0m;
        }
    }
}
