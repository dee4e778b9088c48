/*
 * Plain data for one bullet entry: its size, brand and type, its weight with a unit enum, its
 * velocity with a measurement enum, the cartridge material, wall thickness, bullet diameter and
 * elastic modulus, and the created and modified fields. Velocity is unsigned, so it cannot hold
 * negatives.
 */
using System;
using static RenveTia.Common.Enums;

namespace RenveTia.Models
{
    public class Bullet
    {
        public int Id { get; set; }
        public string Size { get; set; }
        public string Brand { get; set; }
        public string Type { get; set; }
        public decimal Weight { get; set; }
        public BulletWeightType WeightType { get; set; }
        public uint Velocity { get; set; }
        public VelocityMeasurement VelocityMeasurement { get; set; }
        public CartridgeMaterial CartridgeMaterial { get; set; }
        public double CartridgeWallThickness { get; set; }
        public double BulletDiameter { get; set; }
        public double ElasticModulusOfCartridgeMaterial { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
