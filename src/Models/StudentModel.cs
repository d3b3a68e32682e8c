/*
 * Student profile with English and Bengali names for the student, each parent and the guardian,
 * along with contact details, addresses, occupation, income and a photo; IsValid comes from
 * ErrorModel.
 */
using System;

namespace School.Models
{
    public class StudentModel : ErrorModel
    {
        public int StudId { get; set; }

        public string StudName { get; set; }

        public string StudNameBengali { get; set; }

        /// <summary>
        /// This DateTime is not nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gender, BloodGroup, Religion and Relationship are stored as ints and are zero when
        /// unset.
        /// </summary>
        public int Gender { get; set; }

        public int BloodGroup { get; set; }

        public int Religion { get; set; }

        public string Mobile { get; set; }

        public string PresentAddress { get; set; }

        public string PermanentAddress { get; set; }

        public string PreviousInstitution { get; set; }

        public string FatherName { get; set; }

        public string FatherNameBengali { get; set; }

        public string FatherMobile { get; set; }

        public string MotherName { get; set; }

        public string MotherNameBengali { get; set; }

        public string MotherMobile { get; set; }

        public string GuardianName { get; set; }

        public string GuardianNameBengali { get; set; }

        public string GuardianMobile { get; set; }

        public string Occupation { get; set; }

        public decimal Income { get; set; }

        public string Email { get; set; }

        public int Relationship { get; set; }

        /// <summary>
        /// Raw image bytes, null when no photo has been assigned.
        /// </summary>
        public byte[] Photo { get; set; }

    }
}
