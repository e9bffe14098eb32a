/*
 * Pairs the time of a retirement with its retirement header from the stock contracts.
 */
using System;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Models
{
	public class RetirementResult
	{
		public DateTime RetiredDateTime { get; set; }
		public RetirementHeaderDto RetirementHeader { get; set; }
	}
}
