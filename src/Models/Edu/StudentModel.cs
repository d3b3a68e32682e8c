/*
 * Holds a student's record: names in English and Bengali for the student and each parent and
 * guardian, date of birth, contact numbers, addresses, previous institution, email, remarks, photo
 * bytes and admission date.
 */
using System;

namespace School.Models.Edu
{
    public class StudentModel
    {
        public int StudentId { get; set; }

        public string Name { get; set; }

        public string NameBengali { get; set; }

        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// These int ids share their names with the id fields of GenderModel, BloodGroupModel,
        /// ReligionModel and RelationModel.
        /// </summary>
        public int GenderId { get; set; }

        public int BloodGroupId { get; set; }

        public int ReligionId { get; set; }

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

        public string Remarks { get; set; }

        public string Email { get; set; }

        public int RelationId { get; set; }

        public byte[] Photo { get; set; }

        public DateTime AdmissionDate { get; set; }
    }
}
