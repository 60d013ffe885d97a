namespace ralridor
{
    /// <summary>
    /// getSkillNumber declares no exception. The other getters declare ZaldatoProblemException, so
    /// reading them can fail.
    /// </summary>
    public interface Skill
    {
        string getSkillNumber();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        int getNodeNumber();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getSkillName();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        int getSkillDomain();
        
        [global::IKVM.Attributes.Throws(new string[] { "ralridor.ZaldatoProblemException" })]
        string getSkillAbvName();
    }
}
