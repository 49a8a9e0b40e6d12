-- The game's side: init the SDK and log in on the device through the bindings.
sdk = Calrizo.CalriZoStandalone.New()
print('[lua] SDK Init: ' .. tostring(sdk:Init()))
print('[lua] SetBirth: ' .. tostring(sdk:SetBirth('20000101')))
sdk:LoginWithDevice()

-- Called by BilibiliCallBackListerner.
function SDKLogin(uid, token, sessionId) print('[lua] SDKLogin ' .. uid) end
function SDKLogout(logoutType) print('[lua] SDKLogout ' .. logoutType) end
function ShowMsgBox(msg) print('[lua] ShowMsgBox ' .. msg) end
function PaySuccess(orderNo, sdkOrderNo) print('[lua] PaySuccess ' .. orderNo) end
function PayFailed(payId, code) print('[lua] PayFailed ' .. payId .. ' ' .. code) end
