/*
 * Numbers each demographic attribute the app reads or updates. Every value is set explicitly, so
 * members can appear out of numeric order and reordering them changes nothing. Nine household
 * members each get a date-of-birth slot and a gender slot: DateOfBirthN is 999 + N and GenderN is
 * 1008 + N, so member 5 uses 1004 and 1013.
 */
using PineCone.Helper;

namespace PineCone.Model
{
    public enum DemographicAttributeCode
    {
        City = 3,

        FirstName = 14,

        PostalCode = 31,
        LastName = 20,

        State = 46,

        StreetAddress1 = 47,

        StreetAddress2 = 48,

        DateOfBirth = 150,
        EmploymentCode = 165,
        EducationCode = 171,
        MartialStatus = 172,
        IncomeRange = 173,
        Gender = 174,
        JobOccupation = 999,

        ProvinceId = 2009, // list

        UnavailableDate = 991, // dateTime

        ExpectedReturn = 990, // int


        HouseholdSize = 147,

        //Number 1
        DateOfBirth1 = 1000,

        Gender1 = 1009,


        //Number 2

        DateOfBirth2 = 1001,
        Gender2 = 1010,


        //Number 3

        DateOfBirth3 = 1002,
        Gender3 = 1011,


        //Number 4

        DateOfBirth4 = 1003,
        Gender4 = 1012,


        //Number 5
        DateOfBirth5 = 1004,
        Gender5 = 1013,


        //Number 6

        DateOfBirth6 = 1005,
        Gender6 = 1014,


        //Number 7
        DateOfBirth7 = 1006,
        Gender7 = 1015,


        //Number 8

        DateOfBirth8 = 1007,
        Gender8 = 1016,


        //Number 9

        DateOfBirth9 = 1008,
        Gender9 = 1017,
       
        County = 49,

        ResidenceType = 50,

        DateOfBirthIsEstimated = 151,

        ConsumeAlcohol = 175,
    }
}
