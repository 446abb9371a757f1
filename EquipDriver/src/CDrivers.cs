namespace EquipDriver
{
    /// <summary>
    /// Serial, UDP and TCP-server links: CAllDriver holds them but sends only through CTCPClient.
    /// </summary>
    public class CSerialDriver
    {
    }

    public class CUDPClient
    {
    }

    public class CTCPServer
    {
    }
}
