/*
 * Patient-relationship contract: update one record, or link pracnet and medinet records.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
	using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

	public interface ILinkingPatientRelationshipService
	{
		bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship);

		/// <summary>
		/// replaceByPracnet defaults to true, so callers may leave it out.
		/// </summary>
		bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet = true);
	}
}
