/*
 * Keeps the SMS queue. _AddToQueue inserts a message with Status 0 and the local time as
 * RegisterDate. _UpdateQueue later sets its mobile number and status, and _GetBetweenSentDates
 * lists messages by SentDate.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class SmsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Sms";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Sms WHERE SentDate >= @DateIni AND SentDate <= @DateEnd ORDER BY SentDate",
            // A message of the type for the appointment waits in the queue (Status 0) until it is sent.
            "INSERT INTO Sms (Type, Appointment_ID, Status, RegisterDate) VALUES (@Type, @Appointment_ID, 0, datetime('now', 'localtime'))",
            "UPDATE Sms SET MobileNumber = @MobileNumber, Status = @Status WHERE ID = @ID",
        };

        /// <summary>
        /// Both bounds are inclusive, and rows with a NULL SentDate never match.
        /// </summary>
        public virtual dbTITANIUM.SmsDataTable _GetBetweenSentDates(DateTime DateIni, DateTime DateEnd) => GetData<dbTITANIUM.SmsDataTable>(0, DateIni, DateEnd);

        public virtual int _AddToQueue(string Type, long Appointment_ID) => NonQuery(1, Type, Appointment_ID);

        public virtual int _UpdateQueue(object ID, object MobileNumber, object Status) => NonQuery(2, MobileNumber, Status, ID);
    }
}
