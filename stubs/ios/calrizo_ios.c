/* Stand-in for the iOS native SDK (not the device's SDK): exports every entry point that
 * IOSConnector declares; each prints its name and arguments and keeps them as the last call,
 * which the host reads with StandInLastCall(). */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char last_call[4096];

static void record(const char *fmt, ...)
{
	va_list ap;
	va_start(ap, fmt);
	vsnprintf(last_call, sizeof last_call, fmt, ap);
	va_end(ap);
	printf("[iOS] %s\n", last_call);
	fflush(stdout);
}

const char *StandInLastCall(void) { return last_call; }

void SDKInit(const char *url, const char *payStoreID, int showDebugLog) { record("SDKInit(\"%s\", \"%s\", %d)", url, payStoreID, showDebugLog); }
char *SDKGetDeviceID(void)
{
	record("SDKGetDeviceID()");
	return strdup("ios-stand-in-device");
}
void SDKAccountRegister(const char *account, const char *code) { record("SDKAccountRegister(\"%s\", \"%s\")", account, code); }
void SDKLogin(int platform, const char *param, const char *param2, int createNew) { record("SDKLogin(%d, \"%s\", \"%s\", %d)", platform, param, param2, createNew); }
void QuickLogin(void) { record("QuickLogin()"); }
void SDKValidateAccount(const char *code) { record("SDKValidateAccount(\"%s\")", code); }
void SDKResetAccountPW(const char *account, const char *pw, const char *code) { record("SDKResetAccountPW(\"%s\", \"%s\", \"%s\")", account, pw, code); }
void SDKClearAccount(void) { record("SDKClearAccount()"); }
void SDKNewAccountLink(void) { record("SDKNewAccountLink()"); }
void SDKLink(int platform, const char *email, const char *code) { record("SDKLink(%d, \"%s\", \"%s\")", platform, email, code); }
void SDKRegsitLink(const char *email, const char *code) { record("SDKRegsitLink(\"%s\", \"%s\")", email, code); }
void SDKUnlink(int platform) { record("SDKUnlink(%d)", platform); }
void SDKTranscodeReq(void) { record("SDKTranscodeReq()"); }
void SDKVerificationCodeReq(const char *email) { record("SDKVerificationCodeReq(\"%s\")", email); }
void SDKUserEventUpload(const char *name, const char *json) { record("SDKUserEventUpload(\"%s\", \"%s\")", name, json); }
void SDKSetBirth(const char *birth) { record("SDKSetBirth(\"%s\")", birth); }
void SDKBuy(const char *productId, const char *serverTag, const char *extraData) { record("SDKBuy(\"%s\", \"%s\", \"%s\")", productId, serverTag, extraData); }
void SystemShare(const char *text, const unsigned char *img, int size)
{
	record("SystemShare(\"%s\", %s, %d)", text, img && size >= 8 && memcmp(img, "\x89PNG", 4) == 0 ? "png" : "none", size);
}
void RequestStoreReview(void) { record("RequestStoreReview()"); }
void OpenHelpShift(void) { record("OpenHelpShift()"); }
