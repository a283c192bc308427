/*
 * Plain XML shapes for lifecycle states and for the transitions between them, each identified by
 * GUID and HRID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DXPAppServerRegistry.Models
{
    [XmlType("ASR_State")]
    public class ASR_StateXML
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
    }

    [XmlType("ASR_StateTransition")]
    public class ASR_StateTransitionXML
    {
        //Public transition used by administrators only, has to be treated as protected state for publishers
        private const string PublicTransitionGUID = "9A2DDB1C-9220-40BF-9CE8-4E8D7DCD65A7";
        private const string ObsoleteTransitionGUID = "81C25A7F-6521-4E96-8541-10CE4D3E1D2F";

        /// <summary>
        /// Static, so one list serves every caller. Readonly fixes only the reference, not the
        /// list's contents.
        /// </summary>
        public static readonly List<string> AdminTransitions = new List<string>()
        {
            PublicTransitionGUID,
            ObsoleteTransitionGUID
        };

        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string MenuTextFormat { get; set; }
        public string LifecycleStateBeforeGuid { get; set; }
        public string LifecycleStateAfterGuid { get; set; }
        public int TransitionIndex { get; set; }
    }
}
