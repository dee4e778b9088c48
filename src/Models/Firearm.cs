/*
 * Plain data for one firearm: its nickname, maker and model, a list of attachments, barrel inner
 * and outer diameters for channels 1 and 2, the barrel elastic modulus, the gage factor, SRPP,
 * BUOPP, and the created and modified fields. Attachments has no initializer, so it stays null
 * until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace RenveTia.Models
{
    public class Firearm
    {
        public int Id { get; set; }
        public string Nickname { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public List<string> Attachments { get; set; }
        public double Channel1BarrelInnerDiameter { get; set; }
        public double Channel1BarrelOuterDiameter { get; set; }
        public double Channel2BarrelInnerDiameter { get; set; }
        public double Channel2BarrelOuterDiameter { get; set; }
        public double BarrelElasticModulus { get; set; }
        public double GageFactor { get; set; }
        public double SRPP { get; set; }
        public double BUOPP { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
