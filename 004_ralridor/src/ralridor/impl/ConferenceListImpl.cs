/*
 * Represents a conference list identified by listId and reads, writes, creates and deletes it over
 * the connection. Each method builds a Conference_List object whose instance attributes (node
 * number 1, One_Instance and List_Id) select the list. It then calls the connection's get, set,
 * create or delete. Directory numbers sit in numbered attributes Directory_Number_1,
 * Directory_Number_2 and so on. getDirectoryNumbers reads them in order from one result, and
 * setDirectoryNumber writes a single position. listId must be set before any request is made.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IKVM.Runtime;
using java.util;
using ralridor.core;
using ralridor.impl;
using ralridor;
using java.lang;

namespace ralridor.impl
{
    public class ConferenceListImpl : SimpleObjectImpl, ConferenceList
    {
        /// <summary>
        /// Boxed so it can stay null before setListId is called. It is passed unchanged as the
        /// List_Id value in every request.
        /// </summary>
        private global::java.lang.Integer listId;

        public ConferenceListImpl()
            : base()
        {
        }

        public virtual void setListId(global::java.lang.Integer listId)
        {
            this.listId = listId;
        }

        public virtual global::java.lang.Integer getListId()
        {
            return this.listId;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        /// <signature>()Ljava/util/Map&lt;Ljava/lang/Integer;Ljava/lang/String;&gt;;</signature>
        public virtual global::java.util.Map getDirectoryNumbers()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("Conference_List").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId));
            // A single get returns every Directory_Number_n attribute, and the loop reads them
            // from this result without more requests.
            global::java.util.List res = this.getConnection().get(zaldatoObject);
            // next becomes 1 only when a lookup throws. A null value leaves the loop through break
            // instead.
            int next = 0;
            int index = 1;
            global::java.util.HashMap listId2dns = new global::java.util.HashMap();
            // Positions are read from 1 up to the first null value. Directory_Number_1="2001" and
            // Directory_Number_2="2002" with nothing at 3 give {1="2001", 2="2002"}, and any later
            // position is never read.
            while (next == 0)
            {
                try
                {
                    string listId2dnIndex = (string)this.getZaldatoObjectTool().getStringAttributeValue(res, new global::java.lang.StringBuilder().append("Directory_Number_").append(index).toString());
                    if (listId2dnIndex == null)
                    {
                        break;
                    }
                    // Keys are positions, not directory numbers, so a directory number stored at
                    // two positions appears under both keys.
                    listId2dns.put(global::java.lang.Integer.valueOf(index), listId2dnIndex);
                }
                catch (global::System.Exception ex)
                {
                    // An exception mapping to java.lang.Exception stops the scan and keeps the
                    // entries read so far. Any other exception propagates.
                    if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                    {
                        throw;
                    }
                    next = 1;
                }
                index++;
            }
            return listId2dns;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void setDirectoryNumber(int position, string directoryNumber)
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // Only Directory_Number_position is written, and position is not checked. Leaving a
            // lower position empty hides this entry from getDirectoryNumbers, which stops at the
            // first null.
            zaldatoObject.setObjectClass("Conference_List").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId(new global::java.lang.StringBuilder().append("Directory_Number_").append(position).toString()).setValue(directoryNumber));
            this.getConnection().set(zaldatoObject);
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void createConferenceList()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // List_Id is sent both as an instance key and as an attribute of the new object.
            zaldatoObject.setObjectClass("Conference_List").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId));
            this.getConnection().create(zaldatoObject);
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void deleteConferenceList()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // The list is identified the same way as in createConferenceList.
            zaldatoObject.setObjectClass("Conference_List").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("List_Id").setValue(this.listId));
            this.getConnection().delete(zaldatoObject);
        }
    }
}
