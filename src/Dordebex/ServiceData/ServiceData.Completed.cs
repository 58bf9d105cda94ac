using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dordebex.ServiceData
{
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCalendarCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventions4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setConventionsCompletedEventHandler(object sender, setConventionsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setConventionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setConventionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsHealthSystemLoginCompletedEventHandler(object sender, getConventionsHealthSystemLoginCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getConventionsHealthSystemLoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getConventionsHealthSystemLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsHealthSystemLoginByIDCompletedEventHandler(object sender, getConventionsHealthSystemLoginByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getConventionsHealthSystemLoginByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getConventionsHealthSystemLoginByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsHealthSystemLoginByClinicIDCompletedEventHandler(object sender, getConventionsHealthSystemLoginByClinicIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getConventionsHealthSystemLoginByClinicIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getConventionsHealthSystemLoginByClinicIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setConventionsHealthSystemLoginCompletedEventHandler(object sender, setConventionsHealthSystemLoginCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setConventionsHealthSystemLoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setConventionsHealthSystemLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsClinicsByIDCompletedEventHandler(object sender, getConventionsClinicsByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getConventionsClinicsByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getConventionsClinicsByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setConventionsClinicsCompletedEventHandler(object sender, setConventionsClinicsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setConventionsClinicsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setConventionsClinicsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getConventionsClinicsAccessByIDCompletedEventHandler(object sender, getConventionsClinicsAccessByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getConventionsClinicsAccessByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getConventionsClinicsAccessByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setConventionsClinicsAccessCompletedEventHandler(object sender, setConventionsClinicsAccessCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setConventionsClinicsAccessCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setConventionsClinicsAccessCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatments4GridCompletedEventHandler(object sender, getTreatments4GridCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatments4GridCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatments4GridCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatments4ComboCompletedEventHandler(object sender, getTreatments4ComboCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatments4ComboCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatments4ComboCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsBySpecialityCompletedEventHandler(object sender, getTreatmentsBySpecialityCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatmentsBySpecialityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatmentsBySpecialityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatments4PlanCompletedEventHandler(object sender, getTreatments4PlanCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatments4PlanCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatments4PlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTreatmentsCompletedEventHandler(object sender, insertTreatmentsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertTreatmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertTreatmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateTreatmentsCompletedEventHandler(object sender, updateTreatmentsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updateTreatmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updateTreatmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsByIDCompletedEventHandler(object sender, getTreatmentsByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatmentsByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatmentsByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsTypeCompletedEventHandler(object sender, getTreatmentsTypeCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTreatmentsTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTreatmentsTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsTypeByColorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsTypeAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsTypeColorsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsType4ListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTreatmentsTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateTreatmentsTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setTreatmentsTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsTemplatesByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setTreatmentsTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPreparationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPreparationsByTreatmentIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPreparationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPreparationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsPreparationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsByPreparationIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setTreatmentsPreparationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTreatmentsPreparationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void deleteTreatmentsPreparationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getNotificationsLastIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void herculePoirotCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void herculePoirot4PatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void herculePoirotSmartPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void runScriptCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicsLicencesByUniqueIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicsLicencesByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClinicsLicencesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClinicsLicences_ActiveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClinicsLicences_LocationIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClinicsLicences_UpdateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicsLicencesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicsLocationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicsLocations4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSettingsIDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSettingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSettingsByTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setValidationDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setSettingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getProgramsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrograms1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getProgramsStaffAccessCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getProgramsFindableCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getProgramsFindable1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrograms4TablesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getProgramsLastNumberCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setProgramsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getContactsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getContacts1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getContacts2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getContactsFactConvencaoGetLotesFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setContactsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void validadeLoginCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void changePasswordCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaff1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getUsersListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffColorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffColor1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaff4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCalculateStaffScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffScheduleByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffScheduleCountByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void delStaffScheduleByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffScheduleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertStaffScheduleRecurrenceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffScheduleRecurrenceByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffScheduleRecurrenceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffPermissionsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPerfilPermissionsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPerfilPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffSpeciality_AppointmentDurationByStaffIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffSpeciality_GetDuration4AppointmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffSpeciality_StaffByAppointmentFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffStatsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insStaffSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void importStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffScheduleBlockedTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffScheduleBlockedTreatmentsByRecurrencesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void delStaffScheduleBlockedTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffScheduleBlockedTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrivilegesByLoginCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffPrivilegesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffClinicsLocationsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffClinicsLocationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffMailCheckToReadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffMailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffMailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffCurrentAccountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffStickyNotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffStickyNotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffConventionSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffConventionSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insStaffConventionSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffConventionsLimitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insStaffConventionsLimitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getEnumsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertEnumsProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateEnumsProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void deleteEnumsProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getHealthCenterByCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatient1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatient2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientFirstLastNumberCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientAttendanceLevelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientConventionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientConventionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientEpisodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientEpisodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsPlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsPlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceListPNPCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceWebCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTreatmentsInvoiceValuesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoice4ReceiptCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceFacturacaoConvencaoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceFacturacaoStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsFactConvencaoGetSequencialCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsFactConvencaoGetLotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsFactConvencaoGetLotesFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceByPatientDiaryIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceUpdateValueMedicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoice4OnlineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoice4AwaitingReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceOnlineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoice_ValuesFromCurrentAccountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoice_ClearReceiptNoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoice_FactConvencaoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoice_FactStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsPlan_ValuesFromCurrentAccountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void searchByClinicalReportsDestinationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateClinicalReportsDestinationsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientTreatmentsInvoiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePatientTreatmentsInvoiceStaffReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePatientTreatmentsInvoiceReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceByNRequisicaoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientTreatmentsInvoiceObservationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventHandler(object sender, getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientExternSoftwareCompletedEventHandler(object sender, getPatientExternSoftwareCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientExternSoftwareCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientExternSoftwareCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientExternSoftwareCompletedEventHandler(object sender, setPatientExternSoftwareCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientExternSoftwareCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientExternSoftwareCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsAttachmentsTypeAllCompletedEventHandler(object sender, getTicketsAttachmentsTypeAllCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsAttachmentsTypeAllCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsAttachmentsTypeAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPackCompletedEventHandler(object sender, insertPackCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertPackCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertPackCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePackCompletedEventHandler(object sender, updatePackCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updatePackCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updatePackCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void toggleActivePackCompletedEventHandler(object sender, toggleActivePackCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class toggleActivePackCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal toggleActivePackCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPackByIDCompletedEventHandler(object sender, getPackByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPackByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPackByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPacksAllCompletedEventHandler(object sender, getPacksAllCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPacksAllCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPacksAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPacksProgramCompletedEventHandler(object sender, insertPacksProgramCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertPacksProgramCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertPacksProgramCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removePacksProgramCompletedEventHandler(object sender, removePacksProgramCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class removePacksProgramCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal removePacksProgramCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPackProgramsByPackIDCompletedEventHandler(object sender, getPackProgramsByPackIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPackProgramsByPackIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPackProgramsByPackIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertFaqCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateFaqCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void toggleActiveFaqCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getFaqByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getFaqsAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertFaqsProgramCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeFaqsProgramCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getFaqProgramsByFaqIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLocalIdsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getErrorsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setErrorsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLogTranslateDataCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertLogTimesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertCodesClinicalReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateCodesClinicalReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void deleteCodesClinicalReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCodesClinicalReportsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCodesClinicalReportsByCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCodesClinicalReportsListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCodesClinicalReportsGet4ListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCodesClinicalReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getObservationsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setObservationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void printClinicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void printPatientTreatmentsPlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqHeaderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqHeaderByPatientDiaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertReqHeaderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqHeaderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqBodyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqBodyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqICD9CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqICD9CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqExamsByProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqExamsBySpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqExamsForTreeListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqExamsByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqExamsByReqHeaderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqExamsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqProfileExamCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqProfileExamCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqProfilesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqProfilesForTreeListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertReqProfilesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqProfilesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getReqTreeListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setReqSpecialityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void InformPDSCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getFinancialEntitiesAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMDiplomasUtentesByNUtenteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPEMDiplomasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPEMPrescriptionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMPrescriptionsByNIFCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMPrescriptionsByPatientIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMPrescriptionsByStaffIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMPrescriptionsByStaffIDWithDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMPrescriptionsByTokenCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientMedicamentosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientMedicamentosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePatientMedicamentosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removePatientMedicamentosCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientMedicamentosRecorrenciasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePatientMedicamentosRecorrenciasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removePatientMedicamentosRecorrenciasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientMedicamentosByPatientIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientMedicamentosRecorrenciasByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientMedicamentosRecorrenciasByMedicamentoIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPEMBookPatientsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePEMBookPatientsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removePEMBookPatientsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPEMBookPatientsByStaffIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertOtherDrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateOtherDrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeOtherDrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllOtherDrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getByNameOtherDrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getEmailReportsAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setEmailReportsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getEmailSettingsAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getEmailSettingsByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setEmailSettingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCyvetroConnectionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCyvetroConnectionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAnalisesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAnalisesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCyvetroTiposUtenteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setTiposUtenteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getNotificationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setNotificationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSmsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setSmsAddToQueueCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setSmsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinics4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getOdontogramFacesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setOdontogramFacesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountSeriesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountSeries2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccountSeriesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateCurrentAccountSeriesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTaxesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersFindByNameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersFullRegisterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItemsTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItems4PlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setItemsTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountNextNumberCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountDocumentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountDocumentsByFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountFacturaDocumentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountDocumentByRefGuIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountItemsIVAWeightCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccount_StatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccount1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccountItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSaftCustomersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getSaftItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountEDI_BrokersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getCurrentAccountEDI_Brokers1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setCurrentAccountEDI_BrokersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliers1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersLastIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClientsSuppliersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersPaymentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClientsSuppliersPaymentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClientsSuppliersPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setClientsSuppliersPatientCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItems1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItemsLastIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSuppliersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStocksSuppliersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSuppliersItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSuppliersItems1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSuppliersItemsTransformationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStocksSuppliersItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksLocationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksLocationsByLocationAndStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStocksLocationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksWarningsByLocationIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksWarningsByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStocksWarningsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksMovementsByLocationIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksMovementsByItemIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStocksMovementsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertStocksShoppingCartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateStocksShoppingCartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeStocksShoppingCartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksShoppingCartAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertItemsPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeItemsPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getItemsPropertiesByItemIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertStocksSystemMapCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeStocksSystemMapCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSystemMapByLocationIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertStocksSystemMapEnumsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeStocksSystemMapEnumsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStocksSystemMapEnumsByLocationIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateStocksBatchOpenDateUpdateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertRequesterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateRequesterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void deleteRequesterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getRequestersAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getRequestersByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getRequestersByTypeCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setRequestersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLabWorkOrder4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setLabWorkOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLabWorkOrderDiaryByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setLabWorkOrderDiaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLabWorkOrderToDoByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setLabWorkOrderToDoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLabWorkOrderToDoInquiryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setLabWorkOrderToDoInquiryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPricesListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPricesByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPricesByTableIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrices4MenuInvoiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrices4MenuTreatmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPrices4StaffTableCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPricesCompatibleByConvencaoIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPricesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPricesImportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffConventionsActsLimit4TreeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffConventionsActsLimit4TreeWithParentInfoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getStaffConventionsActsLimitGetLimitsCompletedEventHandler(object sender, getStaffConventionsActsLimitGetLimitsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setStaffConventionsActsLimitCompletedEventHandler(object sender, setStaffConventionsActsLimitCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getZipCodeCompletedEventHandler(object sender, getZipCodeCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCCategoriasCompletedEventHandler(object sender, getACCCategoriasCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCDocumentosIdentificacaoCompletedEventHandler(object sender, getACCDocumentosIdentificacaoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCExcecoesCategoriasRestricoesCompletedEventHandler(object sender, getACCExcecoesCategoriasRestricoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCRestricoesAdaptacoesCompletedEventHandler(object sender, getACCRestricoesAdaptacoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCRestricoesAdaptacoesCategoriaCompletedEventHandler(object sender, getACCRestricoesAdaptacoesCategoriaCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getZipFreguesiasByDistritoCompletedEventHandler(object sender, getZipFreguesiasByDistritoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getZipCountriesCompletedEventHandler(object sender, getZipCountriesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCHistoricoByIDCompletedEventHandler(object sender, getACCHistoricoByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCHistoricoByPatientIDCompletedEventHandler(object sender, getACCHistoricoByPatientIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCHistoricoByStaffIDCompletedEventHandler(object sender, getACCHistoricoByStaffIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getACCHistoricoOfflineByStaffIDCompletedEventHandler(object sender, getACCHistoricoOfflineByStaffIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTicketCompletedEventHandler(object sender, insertTicketCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateStatusTicketCompletedEventHandler(object sender, updateStatusTicketCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateTypeTicketCompletedEventHandler(object sender, updateTypeTicketCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updateProgramTicketCompletedEventHandler(object sender, updateProgramTicketCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsByStaffIDCompletedEventHandler(object sender, getTicketsByStaffIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsByIDCompletedEventHandler(object sender, getTicketsByIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTicketBodyCompletedEventHandler(object sender, insertTicketBodyCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void inactiveTicketBodyCompletedEventHandler(object sender, inactiveTicketBodyCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsBodyByTicketIDCompletedEventHandler(object sender, getTicketsBodyByTicketIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertTicketAttachmentCompletedEventHandler(object sender, insertTicketAttachmentCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void removeTicketAttachmentCompletedEventHandler(object sender, removeTicketAttachmentCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsAttachmentByTicketIDCompletedEventHandler(object sender, getTicketsAttachmentByTicketIDCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsTypesAllCompletedEventHandler(object sender, getTicketsTypesAllCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getTicketsStatusAllCompletedEventHandler(object sender, getTicketsStatusAllCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientOdontogramExceptionsCompletedEventHandler(object sender, getPatientOdontogramExceptionsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientOdontogramExceptionsCompletedEventHandler(object sender, setPatientOdontogramExceptionsCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientOdontogramFacesCompletedEventHandler(object sender, getPatientOdontogramFacesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientOdontogramFacesCompletedEventHandler(object sender, setPatientOdontogramFacesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSLogPNPByNumRequisicaoCompletedEventHandler(object sender, getPatientSPMSLogPNPByNumRequisicaoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSLogByPatientIdCompletedEventHandler(object sender, getPatientSPMSLogByPatientIdCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSLogByNumRequisicaoCompletedEventHandler(object sender, getPatientSPMSLogByNumRequisicaoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientSPMSLogCompletedEventHandler(object sender, setPatientSPMSLogCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientSPMSLogCompletedEventHandler(object sender, insertPatientSPMSLogCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSRequisicoesByPatientIdCompletedEventHandler(object sender, getPatientSPMSRequisicoesByPatientIdCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSRequisicoesByNumRequisicaoCompletedEventHandler(object sender, getPatientSPMSRequisicoesByNumRequisicaoCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSRequisicoesCompletedEventHandler(object sender, getPatientSPMSRequisicoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSRequisicoesByFilterCompletedEventHandler(object sender, getPatientSPMSRequisicoesByFilterCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientSPMSRequisicoes2SendCompletedEventHandler(object sender, getPatientSPMSRequisicoes2SendCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientSPMSRequisicoesCompletedEventHandler(object sender, setPatientSPMSRequisicoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientSPMSRequisicoesCompletedEventHandler(object sender, insertPatientSPMSRequisicoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void updatePatientSPMSRequisicoesCompletedEventHandler(object sender, updatePatientSPMSRequisicoesCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientInquiryCompletedEventHandler(object sender, getPatientInquiryCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientInquiryCompletedEventHandler(object sender, setPatientInquiryCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryCompletedEventHandler(object sender, getPatientDiaryCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryWebCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryByStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryByStatusWebCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryByStatusDatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientDiaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientDiaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryTemplatesLastByPatientIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientDiaryTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryTagsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientDiaryTagsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryByEpisodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getByDoctorAndStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getByStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientDiaryByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getByPatientIdAndEventIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertPatientPinsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getLastAvailablePinCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientMergeCountersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setPatientMergeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getPatientTopCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDiaryTemplatesByIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDiaryTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDiaryTemplates4ListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setDiaryTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicalReportsFluxogramAllCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getClinicalReportsDestinationsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getInquiryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getInquiryAnswersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getInquiryAnswersLabWorkCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setInquiryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDocumentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDocumentsByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDocumentsLastCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDocumentsFolderCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setDocumentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getDocumentsFoldersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setDocumentsFoldersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getMonthAvailabilityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getNextAvailableDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAvailableDatesByFiltersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsByFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointments_GetPatientDayCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsUpdateSlotsStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertAppointmentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void checkAppointmentAvailabilityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentSlotsStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsFindHeader_StaffByDayCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertAppointmentsFindHeaderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsFindDetails_ListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void insertAppointmentsFindDetailsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsNotesByDayCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsNotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsWaitingListByDayCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsWaitingListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsMotives4ComboCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsWorkFlowCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsWorkFlowLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsWorkFlowLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void checkAppointmentsReservesAvailabilityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void clearAppointmentsReservesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getAppointmentsReservesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsReservesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void setAppointmentsSlotsStaffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void getMonthEventsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [GeneratedCode("System.Xml", "4.8.9032.0"), Serializable, XmlType(Namespace="http://tempuri.org/")]
    public enum softwareType
    {
        None = 0,
        Kodak = 1,
        Owandy = 2,
        Mediadent = 3,
        SoproImaging = 4,
        VisiodentImaging = 5,
        Sidexis = 6,
        EasyDent = 7,
        Vixwin = 8,
    }
    [GeneratedCode("System.Xml", "4.8.9032.0"), Serializable, XmlType(Namespace="http://tempuri.org/")]
    public enum contactsType
    {
        None = 0,
        Clinic = 1,
        ClinicLocation = 2,
        Patient = 5,
        Staff = 10,
        Convention = 11,
        ClientsSuppliers = 12,
    }
    [GeneratedCode("System.Xml", "4.8.9032.0"), Serializable, XmlType(Namespace="http://tempuri.org/")]
    public enum settingsType
    {
        None = 0,
        General = 1,
        User = 2,
        Local = 3,
    }
}
