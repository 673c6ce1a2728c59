/*
 * Holds one network profile's registry values as settable properties, with both dates kept as raw
 * byte arrays and the registry key path beside them.
 */
namespace NetworkChanger2.Main.Dto
{
    internal class RegistryLinkDto
    {
        public string GUID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public short Icon { get; set; }
        public byte[] DateCreated { get; set; }

        public byte[] DateConnected { get; set; }

        public int Category { get; set; }

        public int NameType { get; set; }

        public string RegistryKeyPath { get; set; }

    }
}
