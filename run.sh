#!/bin/bash
# ./run.sh test   builds everything and runs all the tests
# ./run.sh start  builds and starts the web application
set -euo pipefail
cd "$(dirname "$0")"

case "${1:-}" in
  test)
    dotnet build
    dotnet test --no-build
    ;;
  start)
    dotnet build
    ;;
  *)
    echo "usage: $0 test|start" >&2; exit 2 ;;
esac
