# Environment of the stand-ins (sourced by build.sh and run.sh): the user32 stand-in on
# LD_LIBRARY_PATH, the System.Deployment stand-in on MONO_PATH, the notepad/explorer/browser
# stand-in commands on PATH, the 굴림체/돋움체 font alias, and backslash paths for Mono. DEPLOYMENT_DIR
# (the System.Deployment stand-in's install folder) is not set here.
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
export LD_LIBRARY_PATH="$STUBS/user32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export MONO_PATH="$STUBS/System.Deployment/bin/out${MONO_PATH:+:$MONO_PATH}"
export PATH="$STUBS/bin:$STUBS/client:$PATH"
export FONTCONFIG_FILE="$STUBS/fontconfig/fonts.conf"
export MONO_IOMAP=all
export STUB_LOG="${STUB_LOG:-/tmp/stubs.log}"
