using System;
using System.Collections.Generic;
using System.Linq;
using ralridor.core;
using System.Collections;
using org.apache.commons.lang;

namespace ralridor.impl
{
    /// <summary>
    /// Agent operations on the switch. Each request addresses the agent by node 1, three
    /// One_Instance levels and the directory number inherited from the user. A read asks for named
    /// attributes, and a write sets them on that same path.
    /// </summary>
    public class CcdAgentImpl : UserImpl, CcdAgent
    {
        /// <summary>
        /// Used only to create skill beans in getSkillSet.
        /// </summary>
        ZaldatoBeansFactory beansFactory;

        /// <summary>
        /// Replaces the default factory made by the constructor. Call it before getSkillSet for the
        /// new factory to take effect.
        /// </summary>
        protected internal override void setBeansFactory(ZaldatoBeansFactory beansFactory)
        {
            this.beansFactory = beansFactory;
        }

        public CcdAgentImpl()
        {
            // A default factory, so getSkillSet works even if setBeansFactory is never called.
            beansFactory = new ZaldatoBeansFactory();
        }
        



        #region CCD services

        /**
	 * <p>Get this agent Network Node Number.</p>
	 * 
	 * @return an Integer representing this agent Network Node Number.
	 * @throws ZaldatoProblemException
	 * @since 03-27-2008
	 */
        public override int getNodeNumber()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // The node number is both sent as 1 in the instance path and read back from the
            // answer's instance part. No attribute is requested, so the whole operator data object
            // is returned.
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber()));
            java.util.List result = getConnection().get(zaldatoObject);
            return this.getZaldatoObjectTool().getIntInstanceValue(result, "Network_Node_Number");
        }





        /**
         * <p>Set the Agent Associated Set Number.</p>
         * 
         * @param setNumber a string (with a length of 3) which represent a Set number (Eg. "101", "002")
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual void setAssociatedSet(String setNumber)
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // The set number is sent as given, with no length or digit check here.
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Set_MCDU").setValue(setNumber));
            getConnection().set(zaldatoObject);
        }



        /**
         * <p>Get the Agent Associated Set Number.</p>
         * 
         * @return a string (with a length of 3) which represent a Set number (Eg. "101", "002")
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual String getAssociatedSet()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Associated_Set_MCDU"));
            java.util.List result = getConnection().get(zaldatoObject);
            // Returns whatever string the switch holds for Associated_Set_MCDU.
            return this.getZaldatoObjectTool().getStringAttributeValue(result, "Associated_Set_MCDU");
        }

        /**
         * <p>Delete the Set Association</p>
         * 
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual void deleteAssociatedSet()
        {
            // Deletion reuses the set request with an empty string instead of a separate delete
            // call.
            this.setAssociatedSet("");
        }

        /**
         * <p>Gives the list of skills of the agent</p>
         * 
         * @return the agent's skill set (a {@link List} of {@link CcdAgentSkill})
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual java.util.List getSkillSet()
        {
            java.util.List skillset = new java.util.ArrayList();

            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("SkillSet"));
            java.util.List result = getConnection().get(zaldatoObject);
            // Each element of SkillSet is an Attribute whose value is itself a list describing one
            // skill. The agent gets one skill bean per element, so an empty SkillSet gives an
            // empty list.
            java.util.List singleAnswers = getZaldatoObjectTool().getListAttributeValue(result, "SkillSet");
            java.util.Iterator singleAnswerIterator = singleAnswers.iterator();
            while (singleAnswerIterator.hasNext())
            {
                Attribute skillSetAttr = (Attribute)singleAnswerIterator.next();
                java.util.List instanceAnswers = (java.util.List)skillSetAttr.getValue();

                // The factory result is cast to CcdAgentSkillImpl. A factory passed to
                // setBeansFactory must therefore produce that type, or this line throws.
                CcdAgentSkillImpl agentSkill = (CcdAgentSkillImpl) beansFactory.createCcdAgentSkill();
                java.util.List skillSetAttributeList = getZaldatoObjectTool().convertAttributeListToZaldatoAttributeList(instanceAnswers);

                java.util.Iterator skillSetAttributeIterator = skillSetAttributeList.iterator();
                while (skillSetAttributeIterator.hasNext())
                {
                    ZaldatoAttribute attribute = (ZaldatoAttribute)skillSetAttributeIterator.next();
                    // Every sub-attribute of the skill is passed to setAttr in the order the
                    // answer lists them.
                    agentSkill.setAttr(attribute);
                }
                skillset.add(agentSkill);

            }

            return skillset;
        }

        /** <p>Sets an agent preferred Processing group.</p>
        * <p>If <code>null</code> is provided then the preferred processing group is unset.</p>
        * 
        * <p>Note that if the preferred processing group is already set, and is unset or modified, the previously preferred
        * processing group will still be attached to the agent.</p>
        * 
        * @param processingGroup processingGroup the Processing group pilot number (a String representing a number with 4 to 8 digits)
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void setPreferedProcessingGroup(String processingGroup)
        {
            // A non-null group is marked preferred in one request. Null needs two round trips:
            // first read the current preferred group, then mark that same group as not preferred.
            // The group stays attached in both cases.
            if (processingGroup != null)
            {
                setPreferedProcessingGroup(processingGroup, true);
            }
            else
            {
                // unset current preferred PG, if any
                String currentPG = getPreferedProcessingGroup();
                // When no group is preferred, nothing is sent, so unsetting twice is harmless.
                if (currentPG != null)
                {
                    setPreferedProcessingGroup(currentPG, false);
                }
            }
        }



        /** <p>Sets an agent preferred Processing group.</p>
        * 
        * <p>If <code>true</code>, then the processing group is to be set as preferred, and the agent participate in that processing process. Also
        * if <code>true</code> and this agent prefers another processing group, then the latter is implicitly unset as preferred processing group.<p>
        * 
        * <p>if <code>false</code>, then the processing group is to be unset as preferred, meaning that the agent will still participate to the processing group, but
        * will not prefer it. Certainly another processing group will be set as preferred, if any had been set so.</p>
        * 
        * 
        * <p>Lastly, be also aware that it is <b>strongly advised</b> to use the {@link #setPreferedProcessingGroup(String)}, as it keeps attached to the agent both
        * the processing group if set so, and the previously prefered processing group.</p>
        * 
        * @param processingGroup processingGroup the Processing group pilot number (a String representing a number with 4 to 8 digits)
        * @throws ZaldatoProblemException
        * @see setPreferedProcessingGroup(String)
        * @since 03-27-2008
        */
        private void setPreferedProcessingGroup(String processingGroup, bool preferred)
        {
            // Preferential_PG is sent as a boxed java.lang.Boolean equal to preferred.
            int i = (preferred ? 1 : 0);
            Request request = getZaldatoFactory().makeRequest();
            // Processing_Group_MCDU is placed in the instance path, so the request targets that
            // one attaching-list entry. Only its Preferential_PG flag is changed.
            request.setObjectClass("ACD2_Attaching_List").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("Operator_Directory_Number", getDirectoryNumber()).addObjectInstance("Processing_Group_MCDU", processingGroup).addAttribute("Preferential_PG", java.lang.Boolean.valueOf(i != 0));
            getConnection().set(request);
        }


        /** <p>Returns the agent prefered Processing Group</p>
         * 
         * @return the Perefered Processing Group (a String representing a number with 4 to 8 digits) or <code>null</code> if no Processing Group is preferred
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual String getPreferedProcessingGroup()
        {
            Request request = getZaldatoFactory().makeRequest();
            // No group is named in the instance path, so the answer holds one entry per attached
            // group, each with its group number and preference flag.
            request.setObjectClass("ACD2_Attaching_List").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("Operator_Directory_Number", getDirectoryNumber()).addAttribute("Processing_Group_MCDU").addAttribute("Preferential_PG");

            Answer answer = getConnection().get(request);

            java.util.List singleAnswers = answer.getAnswerList();
            for (int i = 0; i < singleAnswers.size(); i++)
            {
                SingleAnswer singleAnswer = (SingleAnswer)singleAnswers.get(i);
                Object preferred = singleAnswer.getAttributeValue("Preferential_PG");
                // The first entry flagged true wins. If no group is attached or none is flagged,
                // the loop ends and null is returned.
                if (preferred.Equals(java.lang.Boolean.valueOf(true)))
                {
                    preferred = singleAnswer.getAttributeValue("Processing_Group_MCDU");
                    return preferred.ToString();
                }
            }

            return null;
        }

        /**
        * <p>Returns a list of Processing group the agent is logged on.</p>
        * 
        * <p>Keep in mind that the agent is logged on a processing only if he is attached to it.</p>
        * 
        * @return a list of Processing (each being a String representing a number with 4 to 8 digits)
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual java.util.List getProcessingGroups()
        {
            java.util.List processingGroups = new java.util.ArrayList();

            Request request = getZaldatoFactory().makeRequest();
            // Returns every attached group, preferred or not, as strings, in answer order. With no
            // groups attached, the list is empty.
            request.setObjectClass("ACD2_Attaching_List").addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).addObjectInstance("Operator_Directory_Number", getDirectoryNumber()).addAttribute("Processing_Group_MCDU");

            Answer answer = getConnection().get(request);
            java.util.List singleAnswers = answer.getAnswerList();
            for (int i = 0; i < singleAnswers.size(); i++)
            {
                SingleAnswer singleAnswer = (SingleAnswer)singleAnswers.get(i);
                Object preferred = singleAnswer.getAttributeValue("Processing_Group_MCDU");
                processingGroups.add(preferred.ToString());
            }

            return processingGroups;
        }

        /** <p>Attach this agent to the specified processing group</p>
         * 
         * @param processingGroup the processing group to attach this agent to
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual void attachToProcessingGroup(String processingGroup)
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Attaching_List").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Processing_Group_MCDU").setValue(processingGroup));

            // Attaching creates an attaching-list entry, and detachFromProcessingGroup deletes one
            // on the same path. The two must build identical instance paths to address the same
            // entry.
            getConnection().create(zaldatoObject);
        }



        /** <p>Detach this agent from the specified processing group</p>
         * 
         * <p> When detaching a processing group to which the agent had been logged on, the agent is implicitly logged off, acording to the type of 
         * the detached processing group (calls, media contact or CBQ)</p>
         * 
         *<p> When detaching the agent's preferred processing group, this preference is explicitly lost. <p>
         * 
         * 
         * @param processingGroup the processing group to attach this agent to
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual void detachFromProcessingGroup(String processingGroup)
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Attaching_List").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Processing_Group_MCDU").setValue(processingGroup));
            // Deleting the entry also drops any preference held on it. The doc comment above
            // describes the implicit logoff.
            getConnection().delete(zaldatoObject);
        }

        /** <p> Returns <code>true</code> if the logged on agent is allowed to select the processing group to our/pilot himselft and in that case, he can avoid the
         * server to choose a processing group for him after pressing the AGENT_READYKEY</p>
         * 
         * @returns <code>true</code> if the logged on agent is allowed to select the processing group 
         *
         * @throws ZaldatoProblemException
         * @since 03-27-2008
         */
        public virtual bool isSelfAssignable()
        {
            Request request = getZaldatoFactory().makeRequest();
            request.setObjectClass("ACD2_Operator_data").
                addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("Operator_Directory_Number", getDirectoryNumber()).
                addAttribute("Agent_Facility");

            // Only the first answer and its first attribute are read, on the assumption that this
            // is Agent_Facility. An empty answer list makes get(0) throw before the format check
            // further down is reached.
            Answer answer = getConnection().get(request);

            // should be only one single answer, since we're fetching only the 1st instance od the directory number (but we never know)
            SingleAnswer singleAnswer = (SingleAnswer)answer.getAnswerList().get(0);

            // should have only one Attribute answer (about the Agent_Facility attribute), but once again we never know
            java.util.List attributes = singleAnswer.getAttributes();
            Attribute agentFacility = (Attribute)attributes.get(0);

            // Agent_Facility's value is cast to java.util.ArrayList on every pass, so the answer
            // must carry that exact list type. Each entry must be an Attribute whose value is a
            // java.lang.Boolean.
            for (int i = 0; i < ((java.util.ArrayList)agentFacility.getValue()).size(); i++)
            {
                Attribute subAttribute = (Attribute)((java.util.ArrayList)agentFacility.getValue()).get(i);
                if (subAttribute.getId().Equals("Choice_Processing_Group"))
                {
                    return ((java.lang.Boolean)subAttribute.getValue()).booleanValue();
                }
            }

            // The loop returns as soon as it finds Choice_Processing_Group. Reaching this throw
            // means the facility list came back without that flag.
            throw new ZaldatoProblemException(Problem.ZALDATO_UNEXPECTED_RETURNED_FORMAT);
        }


        /** <p> Returns <code>true</code> if the agent is required to enter its secret code</p>
        * @returns <code>true</code> if the agent is required to enter its secret code
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual bool isDialingSecretCode()
        {
            Request request = getZaldatoFactory().makeRequest();
            request.setObjectClass("ACD2_Operator_data").
                addObjectInstance("Network_Node_Number", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("One_Instance", java.lang.Integer.valueOf(1)).
                addObjectInstance("Operator_Directory_Number", getDirectoryNumber()).
                addAttribute("Agent_Facility");

            Answer answer = getConnection().get(request);

            // should be only one single answer, since we're fetching only the 1st instance od the directory number (but we never know)
            SingleAnswer singleAnswer = (SingleAnswer)answer.getAnswerList().get(0);

            // should have only one Attribute answer (about the Agent_Facility attribute), but once again we never know
            java.util.List attributes = singleAnswer.getAttributes();
            Attribute agentFacility = (Attribute)attributes.get(0);

            // Same scan as isSelfAssignable, but for the Dialling_Secret_Code flag. That id,
            // spelled with a double l, must match the one written by setAgentFacility.
            for (int i = 0; i < ((java.util.ArrayList)agentFacility.getValue()).size(); i++)
            {
                Attribute subAttribute = (Attribute)((java.util.ArrayList)agentFacility.getValue()).get(i);
                if (subAttribute.getId().Equals("Dialling_Secret_Code"))
                {
                    return ((java.lang.Boolean)subAttribute.getValue()).booleanValue();
                }
            }

            // Reached only when the facility list has no Dialling_Secret_Code entry.
            throw new ZaldatoProblemException(Problem.ZALDATO_UNEXPECTED_RETURNED_FORMAT);
        }


        /** <p> Selects or removes the right to access self-assignment and / or dial the secret code when executing the login request (only for SP2 feature packages
        * 7814 and 7815)</p>
        * 
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void setAgentFacility(bool selfAssignable, bool dialingSecretCode)
        {
            int selfAsignableInt = selfAssignable ? 1 : 0;
            int dialingSecretCodeInt = dialingSecretCode ? 1 : 0;

            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Both flags are always written together, so one cannot be changed alone. To change a
            // single flag, first read the other with isSelfAssignable or isDialingSecretCode and
            // send it back unchanged.
            java.util.List agentFacilityAttributes = new java.util.LinkedList();
            // These sub-attribute ids must stay identical to the ones the two getters search for,
            // or the getters will throw ZALDATO_UNEXPECTED_RETURNED_FORMAT.
            agentFacilityAttributes.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Choice_Processing_Group").setValue(java.lang.Boolean.valueOf(selfAsignableInt != 0)));
            agentFacilityAttributes.add(getZaldatoObjectFactory().createZaldatoAttribute().setId("Dialling_Secret_Code").setValue(java.lang.Boolean.valueOf(dialingSecretCodeInt != 0)));
            zaldatoObject.setObjectClass("ACD2_Operator_data")
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1)))
				.addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber()))
                .addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Agent_Facility").setValue(agentFacilityAttributes));

            getConnection().set(zaldatoObject);
        }

        /** <p>Returns the logged on agent status</p>
        * @returns the {@link CcdAgentStatus} of the logged on agent
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual CcdAgentStatus getAgentStatus()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Status is read from ACD2_Edit, not ACD2_Operator_data, using the same instance path.
            zaldatoObject.setObjectClass("ACD2_Edit").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_state"));
            java.util.List result = getConnection().get(zaldatoObject);
            string opState = getZaldatoObjectTool().getStringAttributeValue(result, "Operator_state");
            // The state string is mapped to CcdAgentStatus by name, as returned, with no trimming
            // or case change.
            return CcdAgentStatus.valueOf(opState);
        }

        /** <p>Returns the agent's operator data</p>
        * @returns a {@link List} of {@link ZaldatoObject} holding the agent's operator data
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual java.util.List getOperatorData()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // No attribute is named, so the answer carries the full operator data object.
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber()));

            return getConnection().get(zaldatoObject);
        }

        /** <p>Set some of the agent's operator data</p>
        * @param {@link List} of {@link ZaldatoObject} holding the agent's operator data to change (only "Operator_0 to 119" attributes are handled)
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void setOperatorData(java.util.List zaldatoObjects)
        {
            ZaldatoObject opDataObject = getZaldatoObjectFactory().createZaldatoObject();
            opDataObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber()));

            // The list must hold exactly one object. An empty list, or one with two or more
            // objects, is rejected with "Unsupported operation" and no request is sent.
            if (zaldatoObjects.size() != 1)
            {
                string cause = "Unsupported operation";
                throw new ZaldatoProblemException(cause);
            }
            ZaldatoObject toUpdate = (ZaldatoObject)zaldatoObjects.get(0);

            java.util.Iterator attrIterator = toUpdate.getAttributes().iterator();
            while (attrIterator.hasNext())
            {
                ZaldatoAttribute attr = (ZaldatoAttribute)attrIterator.next();
                // The directory number is already part of the instance path, so it is never sent
                // as an attribute. This method cannot change it.
                if (attr.getId().Equals("Operator_Directory_Number"))
                {
                    continue;
                }
                // Empty strings are skipped rather than sent, so a blank field is not written.
                // Example: attributes Operator_Directory_Number, A = "" and B = 5 produce a set
                // carrying only B = 5.
                if (attr.getValue() is String)
                {
                    if (StringUtils.isEmpty(attr.getValue().ToString()))
                    {
                        continue;
                    }
                    else
                    {
                        opDataObject.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId(attr.getId()).setValue(attr.getValue().ToString()));
                    }
                }
                else
                {
                    // Non-string values, including null, are forwarded with their original object
                    // type.
                    opDataObject.addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId(attr.getId()).setValue(attr.getValue()));
                }
            }
            getConnection().set(opDataObject);
        }



        /**
        * <p>Set the agent private Multiple Call Direction Numer (MCDU)</p>
        * <p>This directory number cannot have less than 4 or more than 8 digits (the format of the "Operator_Directory_Number"
        * attribute).</p>
        * 
        * @throws ZaldatoProblemException Only one operator data object can be returned by a request.
        * @since 03-27-2008
        */
        public virtual void setPrivateMCDU(String privateNumber)
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // The number is passed through without checking the 4 to 8 digit range stated above.
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("PrivateMCDU").setValue(privateNumber));

            getConnection().set(zaldatoObject);
        }

        /** <p>Returns the agent's private MCDU</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual String getPrivateMCDU()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Operator_data").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("PrivateMCDU"));
            java.util.List result = getConnection().get(zaldatoObject);
            return getZaldatoObjectTool().getStringAttributeValue(result, "PrivateMCDU");
        }

        /** <p>Logon the agent. Depending on agent facilities and IQ configuration, the agent may be requested to enter secret code and/or
        * select its processing group</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void logon()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Actions are carried by a set on ACD2_Action. The value "ACD2_Logon" is sent verbatim
            // and must match what the switch expects.
            zaldatoObject.setObjectClass("ACD2_Action").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD2_Action").setValue("ACD2_Logon"));
            getConnection().set(zaldatoObject);
        }

        /** <p>Logoff the agent.</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void logoff()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Logoff uses the action value "Logoff", with no ACD2_ prefix unlike logon. Keep each
            // string exactly as written.
            zaldatoObject.setObjectClass("ACD2_Action").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD2_Action").setValue("Logoff"));
            getConnection().set(zaldatoObject);
        }

        /** <p>Cancel the agent withdraw state after a withdraw delay is in progress, or terminates the call actually in progress.</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void cancelWithdraw()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Sends the Cancel_Withdrawal action for this agent. No state is checked beforehand.
            zaldatoObject.setObjectClass("ACD2_Action").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD2_Action").setValue("Cancel_Withdrawal"));

            getConnection().set(zaldatoObject);
        }

        /** <p>Invite the agent to enter all Processing Groups on which the provisioning data authorizes him.</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void enterPG()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            // Sends the Entrance action, and exitPG sends Exit. Neither names a processing group,
            // so they apply to whatever groups the switch associates with the agent.
            zaldatoObject.setObjectClass("ACD2_Action").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD2_Action").setValue("Entrance"));

            getConnection().set(zaldatoObject);
        }

        /** <p>Invite the agent to exit all Processing Groups on which the provisioning data authorizes him.</p>
        * @throws ZaldatoProblemException
        * @since 03-27-2008
        */
        public virtual void exitPG()
        {
            ZaldatoObject zaldatoObject = getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("ACD2_Action").addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(java.lang.Integer.valueOf(1))).addObjectInstance(getZaldatoObjectFactory().createZaldatoAttribute().setId("Operator_Directory_Number").setValue(getDirectoryNumber())).addAttribute(getZaldatoObjectFactory().createZaldatoAttribute().setId("ACD2_Action").setValue("Exit"));

            getConnection().set(zaldatoObject);
        }


        #endregion

    }
}
