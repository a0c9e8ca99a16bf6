#!/usr/bin/env bash
# Stand-in for the remote settings server that SoftConfig reads: serves this folder, with its
# config.info, on 127.0.0.1:8567.
cd "$(dirname "$0")" && exec python3 -m http.server 8567 --bind 127.0.0.1
