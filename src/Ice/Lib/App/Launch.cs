/*
 * Sets up the configuration entry screen: it creates the transaction first, then the form built on
 * it.
 */
namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            this.lTrans = new Erp.UI.App.MXPACConfigurationEntry.Transaction(this);
            // The form takes lTrans, so lTrans must be assigned first.
            this.lForm = new Erp.UI.App.MXPACConfigurationEntry.MXPACConfigurationForm(this.lTrans);
        }

    }
}
