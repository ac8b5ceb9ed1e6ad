namespace DR5000
{
    /// <summary>
    /// Names the string table of the RS-bus module wizard (RS_BUS_WizardPanel.resx).
    /// </summary>
    internal class RS_BUS_WizardPanel
    {
    }
}
