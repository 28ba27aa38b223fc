/*
 * Legal entity kinds, each tagged with a two-letter code through JuridicalEntityDescriptor; values
 * are implicit, from Association 0 to JuridicalPerson 4.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum JuridicalEntity
	{
		[JuridicalEntityDescriptor("AS")]
		Association,
		[JuridicalEntityDescriptor("NN")]
		Private,
		[JuridicalEntityDescriptor("PA")]
		PubblicAmministration,
		[JuridicalEntityDescriptor("PF")]
		PhysicalPerson,
		[JuridicalEntityDescriptor("PG")]
		JuridicalPerson
	}
}
