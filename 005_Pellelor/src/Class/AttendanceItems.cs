/*
 * Keeps attendance rows in a BindingList, so each Add raises ListChanged and a bound grid updates
 * at once. The AddNewItem overloads create a row, fill whichever fields they receive, append it
 * and return it for further edits. The Find methods scan the rows in insertion order.
 */
using System.ComponentModel;
namespace Pellelor.Class
{
    public class AttendanceItems : BindingList<AttendanceItem>
    {
        /// <summary>
        /// Appends a row with the constructor's defaults: Id 0, WorkId 0, an empty name and zero
        /// amounts.
        /// </summary>
        public AttendanceItem AddNewItem()
        {
            AttendanceItem excelcolumn = new AttendanceItem();
            this.Add(excelcolumn);
            return excelcolumn;
        }

        public AttendanceItem AddNewItem(int id,int workid,string username,decimal late, decimal leave, decimal quit,
            decimal holiday, decimal absence, decimal casualleave, decimal sickleave, decimal annualleave,
         decimal marriageleave, decimal maternalleave, decimal parentalleave, decimal bereavementleave, decimal overtime)
        {

            AttendanceItem excelcolumn = new AttendanceItem();
            excelcolumn.Id = id;
            excelcolumn.WorkId = workid;
            excelcolumn.UserName = username;
            excelcolumn.Late = late;
            excelcolumn.Leave = leave;
            excelcolumn.Quit = quit;
            excelcolumn.Holiday = holiday;
            excelcolumn.Absence = absence;
            excelcolumn.CasualLeave = casualleave;
            excelcolumn.SickLeave = sickleave;
            excelcolumn.AnnualLeave = annualleave;
            excelcolumn.MarriageLeave = marriageleave;
            excelcolumn.MaternalLeave = maternalleave;
            excelcolumn.ParentalLeave = parentalleave;
            excelcolumn.BereavementLeave = bereavementleave;
            excelcolumn.OverTime = overtime;
            this.Add(excelcolumn);
            return excelcolumn;
        }

        /// <summary>
        /// Fills only the identifying fields; every amount stays at the 0.0m set by the
        /// AttendanceItem constructor.
        /// </summary>
        public AttendanceItem AddNewItem(int id, int workid, string username)
        {

            AttendanceItem excelcolumn = new AttendanceItem();
            excelcolumn.Id = id;
            excelcolumn.WorkId = workid;
            excelcolumn.UserName = username;
        
            this.Add(excelcolumn);
            return excelcolumn;
        }



        /// <summary>
        /// Linear search that returns the first row whose Id matches, or null when none does.
        /// Nothing here rejects duplicate Ids, so with two rows of Id 5 only the earlier one is
        /// found.
        /// </summary>
        public AttendanceItem FindById(int id)
        {
            foreach (AttendanceItem item in this.Items)
            {
                if (item.Id == id)
                {
                    return item;
                }
            }
            return null;
        }

        public AttendanceItem FindByUserName(string username)
        {
            foreach (AttendanceItem item in this.Items)
            {
                // String == compares ordinally and case-sensitively, so "Li" does not match "li".
                // A null username matches only rows whose name was set to null.
                if (item.UserName == username)
                {
                    return item;
                }
            }
            return null;
        }

    }
}
