/*
 * Declares the patient update, the Pracnet-to-Medinet patient link with its replaceByPracnet flag,
 * and an existence check for a linked patient GUID, which accepts null.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    public interface ILinkingPatientBusiness
    {
        /// <summary>
        /// Update patient info into Medinet database.
        /// </summary>
        /// <param name="patient">ILinkingPatient</param>
        /// <returns></returns>
        bool UpdatePatientInfo(ILinkingPatient patient);

        bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet);

        bool CheckLinkPatientExist(Guid? linkPatientGUID);
    }
}
