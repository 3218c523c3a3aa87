using _Scripts.Net;
using _Scripts.Net.Protobuf;
using Services;
using UnityEngine;

namespace _Scripts.Manager
{
    /// <summary>
    /// 平台接口: the device's billing and notifications.
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// 内购: buys product number productIndex from the app store; a paid purchase is sent to the
        /// server to be granted, an unpaid one only logged.
        /// </summary>
        public static void Billing(int productIndex)
        {
            string productId = "product_" + productIndex;
            AppStore.Purchase(productId, paid =>
            {
                if (paid)
                {
                    Global.Get<NetManager>().Send(new PrisonMessage { Msg = new Msg { PurchaseReq = new PurchaseReq { ProductId = productId } } });
                }
                else
                {
                    Debug.Log("Platform: " + productId + " not paid");
                }
            });
        }

        /// <summary>
        /// 推送开关
        /// </summary>
        public static void SetNotificationStatus(bool isOpen)
        {
            DeviceNotifications.enabled = isOpen;
        }
    }
}
