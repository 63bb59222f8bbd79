/*
 * Survey-level eligibility checks for one order, each an extension on Survey that returns true
 * when the order passes. Most treat an empty filter list on the survey as no restriction, but
 * SurveyOrderTypesQualified does not, since Any over an empty OrderTypes list returns false. The
 * order source and serving method mappings follow the same rules as the question-level ones in
 * SurveyBodyHelper but compare against the survey's OrderSourceId and ServingMethodId. The checks
 * share no state, so callers may run them in any order.
 */
using System;
using System.Linq;
using Lib_Common.Shared.Enums;
using Lib_Common.Shared.Model.Survey;
using Lib_Common.Shared.Model.Order;

namespace Lib_Common.Shared.Extensions;
public static class SurveyHelper {
        //ORDER SOURCE CHECK
        public static bool SurveyOrderSourceQualified(this Lib_Common.Shared.Model.Survey.Survey s, Order o) {
            if (!s.SurveyOrderSources.Any()) {
                return true;
            }

            byte oSource = (byte)OrderSourceEnums.EnumOrderSource.None;


            if((o.SourceID == (int)OrderSourceEnums.EnumOrderSource.POS && o.OrderTypeSubID != (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Drive_In) || (o.SourceID == (int)OrderSourceEnums.EnumOrderSource.WING_Order) ) {
                oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.InStore;
            }

            if((o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Advance_Ordering) || (o.SourceID == (int)OrderSourceEnums.EnumOrderSource.POS && o.OrderTypeSubID == (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Drive_In) ) {
                oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Drive_Thru;
            }

            //OTABLE
            if(o.SourceID == (int)OrderSourceEnums.EnumOrderSource.OTABLE) {
                oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Otable;
            }

            if(o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Web || 
                o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Loyalty_Marketing || 
                o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Omni_Channel_X || 
                o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Mobile_Web || 
                o.SourceID == (int)OrderSourceEnums.EnumOrderSource.ThirdPartyAPI) {
                oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Other;
            }

            return s.SurveyOrderSources.Any(x => x.OrderSourceId == oSource);
        }

        //CUSTOMER TYPE CHECK
        public static bool SurveyCustomerTypeQualified(this Lib_Common.Shared.Model.Survey.Survey s, Order o) {
            if (!s.SurveyCustomerTypes.Any()) {
                return true;
            }

            // Guest when CustomerProfile is null, otherwise Loyalty or NonLoyalty by its Loyalty
            // flag.
            byte cType = (byte)SurveyEnums.EnumSurveySurveyCustomerType.None;

            if(o.CustomerProfile != null && o.CustomerProfile.Loyalty) {
                cType = (byte)SurveyEnums.EnumSurveySurveyCustomerType.Loyalty;
            }

            if(o.CustomerProfile != null && !o.CustomerProfile.Loyalty) {
                cType = (byte)SurveyEnums.EnumSurveySurveyCustomerType.NonLoyalty;
            }

            if(o.CustomerProfile == null) {
                cType = (byte)SurveyEnums.EnumSurveySurveyCustomerType.Guest;
            }

            if(cType == (byte)SurveyEnums.EnumSurveySurveyCustomerType.None) {
                return true;
            }

            return s.SurveyCustomerTypes.Any(x => x.SurveyCustomerTypeId == cType);
        }

        //SERVING METHOD CHECK
        public static bool SurveyServingMethodQualified(this Lib_Common.Shared.Model.Survey.Survey s, Order o) {
            if (!s.ServingMethods.Any()) {
                return true;
            }

            // Carry_Out overrides Contactless, which overrides OrderTypeID 2 (Delivery); an order
            // matching none of them passes.
            byte smType = (byte)SurveyEnums.EnumSurveyServingMethodType.None;

            if(o.OrderTypeID == 2) {
                smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Delivery;
            }
            
            if(o.Contactless) {
                smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Contactless;
            }

            if(o.OrderTypeSubID == (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Carry_Out) {
                smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Carryout;
            }

            if(smType == (byte)SurveyEnums.EnumSurveyServingMethodType.None) {
                return true;
            }

            return s.ServingMethods.Any(x => x.ServingMethodId == smType);
        }

        //ORDER TYPE CHECK
        public static bool SurveyOrderTypesQualified(this Lib_Common.Shared.Model.Survey.Survey s, Order o) {
            return s.OrderTypes.Any(z => z.OrderTypeId == o.OrderTypeID);
        }

        //MENUITEM CHECK
        public static bool SurveyMenuItemsQualified(this Lib_Common.Shared.Model.Survey.Survey s, Order o) {
            // In effect true only when MenuItemBased is set and true, which then requires an order
            // item whose ItemId matches one of the survey's Items; null or false passes.
            if(s.MenuItemBased.HasValue && (!s.MenuItemBased.HasValue || s.MenuItemBased.Value)) {
                if(s.MenuItemBased.HasValue && s.MenuItemBased.Value) {
                    return s.Items.Any(y => o.OrderItems.Any(z => z.ItemId == y.ItemId));
                }

                return false;
            }

            return true;
        }

        public static bool SurveyStoresQualified(this Lib_Common.Shared.Model.Survey.Survey s, int storeId) {
            // With TriggerHierarchyId set, the store must be in StoresHash; without it every store
            // qualifies.
            if (s.TriggerHierarchyId.HasValue) { 
                return s.TriggerHierarchyId.HasValue && s.StoresHash.Contains(storeId);
            }

            return true;
        }
    }
