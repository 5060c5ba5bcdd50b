namespace appEP4_IoT
{
    /// <summary>
    /// Second transmission module. The form only creates it (FormEP_IoT.StartAndScan.cs) and imports its
    /// static members; nothing of it is called yet.
    /// </summary>
    public class ClassModule2
    {
    }
}
