/*
 * Pairs an input object with the list of applied person data types, which starts empty;
 * MortgageInput declares no members.
 */
using Obvevan.Enums;
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class ClientContext
    {
        public ClientContext()
        {
            AppliedDataSources = new List<ePersonDataType>();
        }

        public MortgageInput Input { get; set; }
        public List<ePersonDataType> AppliedDataSources { get; set; }
    }

    public class MortgageInput
    {
        public MortgageInput()
        {
        }
    }
}
