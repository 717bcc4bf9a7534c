// Stand-in for the ERP server's storage: its tables in one XML file. Settings (environment): MXPAC_STORE, the
// file's path (default mxpac-store.xml; a missing file starts empty), and MXPAC_COMPANY, the session's company.
namespace StandIn
{
    using System;
    using System.Data;
    using System.IO;

    internal static class Server
    {
        public static string Company
        {
            get { return Environment.GetEnvironmentVariable("MXPAC_COMPANY") ?? "MAIN"; }
        }

        private static string Path
        {
            get { return Environment.GetEnvironmentVariable("MXPAC_STORE") ?? "mxpac-store.xml"; }
        }

        /// <summary>MXPACConfiguration keyed on Company + MXPACCode, DigitalCertificateStore on CertificateID.</summary>
        public static DataSet Load()
        {
            DataSet store = new DataSet("Store");
            DataTable configurations = new Erp.BO.MXPACConfigurationDataSet().MXPACConfiguration.Clone();
            store.Tables.Add(configurations);
            configurations.PrimaryKey = new[] { configurations.Columns["Company"], configurations.Columns["MXPACCode"] };
            DataTable certificates = store.Tables.Add("DigitalCertificateStore");
            certificates.PrimaryKey = new[] { certificates.Columns.Add("CertificateID") };
            if (File.Exists(Path)) store.ReadXml(Path);
            store.AcceptChanges();
            return store;
        }

        public static void Save(DataSet store)
        {
            store.WriteXml(Path);
        }
    }
}
