using System.Collections.Generic;

namespace ralridor
{
    /// <summary>
    /// <p>
    /// Response to an OAM command on the ZALDATO Service
    /// </p>
    /// <p>
    /// Class: <b><code>Answer</code> </b>
    /// </p>
    /// <p>
    /// Description: <i>Provides the reply to an OAM XML command</i>
    /// </p>
    /// 
    /// </summary>
    /// <version>  V1.0
    /// </version>
    /// <seealso cref="ralridor.SingleAnswer" />
    /// <seealso cref="ralridor.Attribute" />
    /// 
    /// <since>  SNT Version
    /// </since>
    public interface Answer
    {
        /// <summary>
        /// Returns the list of answers to the defined OAM XML command
        /// for each NE
        /// </summary>
        /// <returns>
        /// the list of answers for each NE
        /// </returns>
        java.util.List getAnswerList();

        /// <summary>
        /// Returns the instance class name of the selected OAM XML document
        /// </summary>
        /// <param name="xmlAnswerInstanceNumber">
        /// the reply of the selected OAM XML instance
        /// </param>
        /// <returns>
        /// class name of the selected OAM XML document
        /// </returns>
        string getObjectClass(int xmlAnswerInstanceNumber);

        /// <summary>
        /// Returns the value of a selected instance number and a selected attribute name
        /// </summary>
        /// <param name="xmlAnswerInstanceNumber">
        /// the instance number in the reply,
        /// begining with 1 (0 is header)
        /// </param>
        /// <param name="attributeName">
        /// the attribute name, which is a simple object in the instance
        /// </param>
        /// <returns>
        /// first occurrence of the attribute value inside the selected instance
        /// </returns>
        object getObjectInstanceValue(int xmlAnswerInstanceNumber,
            string attributeName);

        /// <summary>
        /// Returns the value of the selected attribute name
        /// - Deprecated V1.2 -
        /// - An exception is triggered if the attribute name is composite -
        /// (it is the same as <code>getObjectInstanceValue(1,&lt;<code>attributeName</code>&gt;);</code>)
        /// </summary>
        /// <param name="attributeName">
        /// the attribute name, which is a simple object in the first instance
        /// </param>
        /// <returns>
        /// first occurrence of the attribute value inside the first instance
        /// </returns>
        object getAttributeValue(int xmlAnswerInstanceNumber,
            string attributeName);

        /// <summary>
        /// Returns the list of the attributes for the selected instance
        /// </summary>
        /// <param name="xmlAnswerInstanceNumber">
        /// the instance number in the reply,
        /// begining with 1 (0 is header)
        /// </param>
        /// <returns>
        /// the list of attributes defined in the selected instance
        /// </returns>
        java.util.List getObjectInstance(int xmlAnswerInstanceNumber);

        /// <summary>
        /// Returns the list of the attributes for the selected instance
        /// - Deprecated V1.2 -
        /// (it is the same as <code>getObjectInstance(1);</code>)
        /// </summary>
        /// <param name="xmlAnswerInstanceNumber">
        /// the instance number in the reply,
        /// begining with 1 (0 is header)
        /// </param>
        /// <returns>
        /// the list of attributes defined in the selected instance
        /// </returns>
        java.util.List getAttributes(int xmlAnswerInstanceNumber);

        /// <summary>
        /// Returns the list of the attributes for the first instance
        /// - Deprecated V1.2 -
        /// (it is the same as <code>getObjectInstance(1);</code>)
        /// </summary>
        /// <returns>
        /// the list of attributes for the first instance
        /// </returns>
        java.util.List getAttributes();
    }
}
