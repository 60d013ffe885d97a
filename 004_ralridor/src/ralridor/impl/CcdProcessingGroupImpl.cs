/*
 * Represents a processing group identified by its directory number and reads its name, its
 * withdrawal types and its withdrawal flag from the connection. Each getter builds an
 * ACD2_Processing_Group query whose instance attributes (node number 1, One_Instance and
 * PG_Directory_Number) select the group. It then adds the single attribute to fetch, sends the
 * query through the connection's get, and extracts the value with the object tool. The directory
 * number must therefore be set before any getter is called. The beans factory, which
 * setBeansFactory can replace, builds the withdrawal-type objects.
 */
using System;
using System.Collections.Generic;
using java.util;
using ralridor.core;
using ralridor.impl;
using ralridor;
using java.lang;

namespace ralridor.impl
{
    public class CcdProcessingGroupImpl : SimpleObjectImpl, CcdProcessingGroup
    {
        /// <summary>
        /// Creates the withdrawal-type objects in getWithdrawalTypes. The constructor supplies a
        /// default instance that setBeansFactory can replace.
        /// </summary>
        protected internal ZaldatoBeansFactory beansFactory;

        protected internal ConverterFactory converterFactory;

        protected internal ZaldatoExceptionFactory exceptionFactory;

        /// <summary>
        /// Selects the group in every query through the PG_Directory_Number instance attribute. It
        /// stays null until setDirectoryNumber is called.
        /// </summary>
        protected internal string directoryNumber;

        public virtual string getDirectoryNumber()
        {
            return this.directoryNumber;
        }

        
        public CcdProcessingGroupImpl()
            : base()
        {
            this.beansFactory = new ZaldatoBeansFactory();
            this.converterFactory = new ConverterFactory();
            this.exceptionFactory = new ZaldatoExceptionFactory();
        }

        protected internal virtual void setBeansFactory(ZaldatoBeansFactory beansFactory)
        {
            this.beansFactory = beansFactory;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual string getProcessingGroupName()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // Only PG_Name is requested; the instance attributes chained before it identify which
            // group is read.
            zaldatoObject.setObjectClass("ACD2_Processing_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_Directory_Number").setValue(this.getDirectoryNumber())).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_Name"));
            global::java.util.List res = this.getConnection().get(zaldatoObject);
            return (string)this.getZaldatoObjectTool().getStringAttributeValue(res, "PG_Name");
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        /// <signature>()Ljava/util/List&lt;Lcom/tellazo/dalvaro/zaldato/CcdWithdrawalType;&gt;;</signature>
        public virtual global::java.util.List getWithdrawalTypes()
        {
            global::java.util.ArrayList withdrawalTypeList = new global::java.util.ArrayList();
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Processing_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_Directory_Number").setValue(this.getDirectoryNumber())).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_ParamWithd"));
            global::java.util.List res = this.getConnection().get(zaldatoObject);
            // PG_ParamWithd comes back as a list of sub-attributes. PG_NbWithd among them holds a
            // count, and every other entry is turned into a withdrawal type.
            global::java.util.List withdrawalTypeValueList = (global::java.util.List)this.getZaldatoObjectTool().getListAttributeValue(res, "PG_ParamWithd");
            // The count stays 0 until PG_NbWithd is seen, so entries that come before it are
            // parsed but never added.
            int withdrawalTypeNumber = 0;
            global::java.util.Iterator itWithdrawalType = withdrawalTypeValueList.iterator();
            while (itWithdrawalType.hasNext())
            {
                Attribute withdrawalAttribute = (Attribute)itWithdrawalType.next();
                if (global::java.lang.String.instancehelper_equals(withdrawalAttribute.getId(), "PG_NbWithd"))
                {
                    // The count is parsed from the value's text. A non-numeric value throws
                    // NumberFormatException, which is not caught in this method.
                    withdrawalTypeNumber = global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(withdrawalAttribute.getValue())).intValue();
                }
                else
                {
                    // The cast expects the factory to return this implementation. setAttr then
                    // reads the number and label from the underlying attribute.
                    CcdWithdrawalTypeImpl withdrawalType = (CcdWithdrawalTypeImpl)this.beansFactory.createCcdWithdrawalType();
                    ((ZaldatoAttributeSetter)withdrawalType).setAttr(((AttributeImpl)withdrawalAttribute).getZaldatoAttribute());
                    // Caps the list at the announced count. With PG_NbWithd 2 followed by three
                    // entries, only the first two are kept; the third is still parsed but dropped.
                    if (withdrawalTypeList.size() < withdrawalTypeNumber)
                    {
                        withdrawalTypeList.add(withdrawalType);
                    }
                }
            }
            return withdrawalTypeList;
        }

        public virtual void setDirectoryNumber(string directoryNumber)
        {
            this.directoryNumber = directoryNumber;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual bool getProcessingGroupLogonInWithdraw()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Processing_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_Directory_Number").setValue(this.getDirectoryNumber())).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("PG_TWithdrawal"));
            global::java.util.List res = this.getConnection().get(zaldatoObject);
            // Casting to bool requires the tool to return a boxed boolean. A null result throws
            // here instead of giving false.
            return (bool)this.getZaldatoObjectTool().getBoolAttributeValue(res, "PG_TWithdrawal");
        }
    }
}
