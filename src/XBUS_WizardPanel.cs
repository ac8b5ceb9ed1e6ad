namespace DR5000
{
    /// <summary>
    /// Names the string table of the XpressNet module wizard (XBUS_WizardPanel.resx).
    /// </summary>
    internal class XBUS_WizardPanel
    {
    }
}
