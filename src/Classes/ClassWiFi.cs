namespace appEP4_IoT.Classes
{
    /// <summary>
    /// Created by the form (FormEP_IoT.StartAndScan.cs); nothing of it is called yet.
    /// </summary>
    public class ClassWiFi
    {
    }
}
