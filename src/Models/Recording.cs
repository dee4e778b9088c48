using System;
using System.Collections.Generic;

namespace RenveTia.Models
{
    public class Recording
    {
        public int Id { get; set; }
        public string DeviceType { get; set; }
        public bool DualChannel { get; set; }
        public double FirearmWeight { get; set; }
        public string FirearmDescription { get; set; }
        public string AmmoDescription { get; set; }
        public List<GraphCurve> RecordingData { get; set; }

        /// <summary>
        /// Curves of recordings saved by older versions, moved to RecordingData when the recording is viewed
        /// </summary>
        public List<GraphCurve> RecoilData { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
