/*
 * Adds to the network DTO two category codes and the profile's registry key path.
 */
using System;

namespace NetworkChanger2.Main.Dto
{
    public partial class NetworkDto
    {
        public const int CATEGORY_PRIV = 1;
        public const int CATEGORY_PUBL = 0;


        public string RegAddress { get; set; }
    }
}
