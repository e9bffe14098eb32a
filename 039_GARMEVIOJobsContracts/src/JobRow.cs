/*
 * Holds one job's progress fields, with the state kept as a raw byte that matches JobState's
 * underlying type.
 */
using System;
namespace GARMEVIO.Jobs.Contracts
{
public struct JobRow
{
	public Guid Id;
	public string Status;
	public int PercentComplete;
	public bool HasResult;
	public byte AsyncJobStateId;
}
}
