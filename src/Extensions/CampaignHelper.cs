/*
 * Turns a campaign's JSON delivery configuration text into a typed object chosen by its delivery
 * config type, and stores it on the same campaign, which is changed in place and returned.
 */
using Lib_Common.Shared.Model.Campaign;
using Lib_Common.Shared.Model.Schedule;
using Newtonsoft.Json;
using System;

namespace Lib_Common.Shared.Extensions
{
    public static class CampaignHelper
    {
        public static Campaign EnrichCampaignModel(Campaign c)
        {
            if (c == null) return null;

            Object o = null;
            switch (c.DeliveryConfigTypeId)
            {
                case DeliveryConfigIdEnum.SpecificDate:
                    o = String.IsNullOrEmpty(c.DeliveryConfig) ? null : JsonConvert.DeserializeObject<DeliveryConfig_SpecificDate>(c.DeliveryConfig);
                    break;

                case DeliveryConfigIdEnum.Recurring:
                    o = String.IsNullOrEmpty(c.DeliveryConfig) ? null : JsonConvert.DeserializeObject<DeliveryConfig_Recurring>(c.DeliveryConfig);
                    break;
            }

            // Any other config type, or empty text, sets the object to null and overwrites any
            // earlier value.
            c.DeliveryConfigObj = o;

            return c;
        }
    }
}
