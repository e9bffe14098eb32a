/*
 * Holds one sub-type under a master record, with a one-character code and parent type, a
 * description, an org id and a delete flag.
 */
using System;

namespace GARMEVIO.Fleet.Contracts
{
    public class MasterSubTypeDto
    {
        public Guid? MasterSubTypeId { get; set; }
        /// <summary>
        /// Code and ParentType are single chars, so each holds exactly one character.
        /// </summary>
        public char Code { get; set; }
        public string Description { get; set; }
        public char ParentType { get; set; }
        public Guid? MasterId { get; set; }
        public string OrgId { get; set; }
        public bool IsDelete { get; set; }
    }
}
